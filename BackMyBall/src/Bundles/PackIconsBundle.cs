/*
 * Declares the pack icon sprites as static SpriteResource fields, each named by its path under
 * ui/PackIconsBundle. The class derives from ContentBundle, and the field initializers build every
 * resource object before any field is first read.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    public class PackIconsBundle : ContentBundle
    {
        public static readonly SpriteResource level_pack_1_icon = new SpriteResource("ui/PackIconsBundle/level_pack_1_icon");
        public static readonly SpriteResource level_pack_2_icon = new SpriteResource("ui/PackIconsBundle/level_pack_2_icon");
        public static readonly SpriteResource level_pack_comming_soon_icon = new SpriteResource("ui/PackIconsBundle/level_pack_comming_soon_icon");
        public static readonly SpriteResource pack_icon_sell_tail = new SpriteResource("ui/PackIconsBundle/pack_icon_sell_tail");
        public static readonly SpriteResource pack_icon_sell = new SpriteResource("ui/PackIconsBundle/pack_icon_sell");
    }
}
