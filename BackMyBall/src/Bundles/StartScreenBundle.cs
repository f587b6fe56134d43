/*
 * Declares the start screen's fifteen sprites as static SpriteResource fields, each named by its
 * path under ui/StartScreenBundle. The groups with numbered suffixes (wardrobe, char, spLogo,
 * cube) are separate resources. Nothing here orders or links them, so the code that uses them
 * picks each one by its field name.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    public class StartScreenBundle : ContentBundle
    {
        /// <summary>
        /// Each field creates its own SpriteResource once, when the class's static fields are
        /// initialized. Renaming a field leaves its path, and so the asset it names, unchanged,
        /// while changing the path string points the same field at another asset.
        /// </summary>
        public static readonly SpriteResource wardrobe_1 = new SpriteResource("ui/StartScreenBundle/wardrobe_1");
        public static readonly SpriteResource wardrobe_2 = new SpriteResource("ui/StartScreenBundle/wardrobe_2");
        public static readonly SpriteResource main_menu_ball = new SpriteResource("ui/StartScreenBundle/main_menu_ball");
        public static readonly SpriteResource char_1 = new SpriteResource("ui/StartScreenBundle/char_1");
        public static readonly SpriteResource char_2 = new SpriteResource("ui/StartScreenBundle/char_2");
        public static readonly SpriteResource spShadowName = new SpriteResource("ui/StartScreenBundle/spShadowName");
        public static readonly SpriteResource spLogoShadow = new SpriteResource("ui/StartScreenBundle/spLogoShadow");
        public static readonly SpriteResource spLogo1 = new SpriteResource("ui/StartScreenBundle/spLogo1");
        public static readonly SpriteResource spLogo2 = new SpriteResource("ui/StartScreenBundle/spLogo2");
        public static readonly SpriteResource spLogo3 = new SpriteResource("ui/StartScreenBundle/spLogo3");
        public static readonly SpriteResource spLogo4 = new SpriteResource("ui/StartScreenBundle/spLogo4");
        public static readonly SpriteResource cube_1 = new SpriteResource("ui/StartScreenBundle/cube_1");
        public static readonly SpriteResource cube_2 = new SpriteResource("ui/StartScreenBundle/cube_2");
        public static readonly SpriteResource cube_3 = new SpriteResource("ui/StartScreenBundle/cube_3");
        public static readonly SpriteResource cube_4 = new SpriteResource("ui/StartScreenBundle/cube_4");
    }
}
