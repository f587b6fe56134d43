/*
 * Declares the preloader animation as one static MovieClipResource whose depends delegate returns
 * an empty array.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    public class PreloaderBundle : ContentBundle
    {
        public static readonly MovieClipResource mcPreloader = new MovieClipResource("ui/PreloaderBundle/animations/mcPreloader")
        {
            depends = () => new object[]{},
        };
    }
}
