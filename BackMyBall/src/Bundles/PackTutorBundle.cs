/*
 * Declares six tutorial-pack animations as static MovieClipResource fields. Each is named by its
 * path under pack_tutorial/PackTutorBundle/animations and built with an object initializer that
 * sets its depends delegate. Every delegate here returns an empty array.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    public class PackTutorBundle : ContentBundle
    {
        /// <summary>
        /// The depends value is a lambda, so its empty array is built anew on each call rather than
        /// once when the field is set.
        /// </summary>
        public static readonly MovieClipResource mcCubeToTheGape = new MovieClipResource("pack_tutorial/PackTutorBundle/animations/mcCubeToTheGape")
        {
            depends = () => new object[]{},
        };
        public static readonly MovieClipResource mcCatShowVoiceTut = new MovieClipResource("pack_tutorial/PackTutorBundle/animations/mcCatShowVoiceTut")
        {
            depends = () => new object[]{},
        };
        public static readonly MovieClipResource mcCatShowVoiceTut2 = new MovieClipResource("pack_tutorial/PackTutorBundle/animations/mcCatShowVoiceTut2")
        {
            depends = () => new object[]{},
        };
        public static readonly MovieClipResource mcCatRunningToTheTutor = new MovieClipResource("pack_tutorial/PackTutorBundle/animations/mcCatRunningToTheTutor")
        {
            depends = () => new object[]{},
        };
        public static readonly MovieClipResource mcFishForTutor = new MovieClipResource("pack_tutorial/PackTutorBundle/animations/mcFishForTutor")
        {
            depends = () => new object[]{},
        };
        public static readonly MovieClipResource mcTutorDropMov = new MovieClipResource("pack_tutorial/PackTutorBundle/animations/mcTutorDropMov")
        {
            depends = () => new object[]{},
        };
    }
}
