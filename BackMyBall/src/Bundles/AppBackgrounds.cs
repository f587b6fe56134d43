/*
 * Looks up background sprites by id through reflection over the class's own public static fields.
 * Adding a background therefore means adding a field whose name follows the back_ or extra_back_
 * pattern.
 */
using System.Reflection;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    class AppBackgrounds
    {
        public AppBackgrounds()
        { 
        }

        public SpriteResource getBack(string id)
        {
            return getBackRes("back_" + id); 
        }

        public SpriteResource getExtraBack(string id)
        {
            return getBackRes("extra_back_" + id);
        }

        /// <summary>
        /// GetField finds the public field with exactly this name. A missing name, or a value that
        /// is not a SpriteResource, returns null. Example: getExtraBack("2_1") reads
        /// extra_back_2_1.
        /// </summary>
        private SpriteResource getBackRes(string propName)
        {
            FieldInfo field = GetType().GetField(propName);
            if (field != null)
            {
                // GetValue(null) works because the fields are static.
                object val = field.GetValue(null);
                var spriteRes = val as SpriteResource;
                if (spriteRes != null)
                {
                    return spriteRes;
                } 
            } 
            return null;
        }

        public static readonly SpriteResource
            back_1_1 = new SpriteResource("backgrounds/mcBack1_1"),
            back_1_2 = new SpriteResource("backgrounds/mcBack1_2"),
            back_2_1 = new SpriteResource("backgrounds/mcBack2_1"),
            back_2_2 = new SpriteResource("backgrounds/mcBack2_2"),

            extra_back_1_1 = new SpriteResource("backgrounds/mcExtraBack1_1"),
            extra_back_1_2 = new SpriteResource("backgrounds/mcExtraBack1_2"),
            extra_back_2_1 = new SpriteResource("backgrounds/mcExtraBack2_1"),
            extra_back_2_2 = new SpriteResource("backgrounds/mcExtraBack2_2");
    }
}
