/*
 * Holds the game's resource bundles as static fields, built by field initializers no later than
 * the first use of AppBundles. It also holds a shared AppBackgrounds and a list of bundles marked
 * persistent. Each field is built by its own bundle class, and callers pick bundles by field name.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    static class AppBundles
    {
        public static readonly ResourceBundle 
            commonItemsBundle = new CommonItemsBundle(),
            interfaceBundle = new InterfaceBundle(),
            introBundle = new IntroBundle(),
            outroBundle = new OutroBundle(),

            preloaderBundle = new PreloaderBundle(),

            packIconsBundle = new PackIconsBundle(),
            startScreenBundle = new StartScreenBundle(),
            effectsBundle = new EffectsBundle();
        
        /// <summary>
        /// AppBackgrounds reads only static fields, so this one instance serves every lookup.
        /// </summary>
        public static readonly AppBackgrounds appBackgrounds = new AppBackgrounds();

        /// <summary>
        /// Each level bundle is a separate class, listed in three groups: the 1001 series, the 2001
        /// series and the plain-numbered levels. Adding a level means adding both its class and a
        /// field here.
        /// </summary>
        public static readonly ResourceBundle 
            pack1Bundle = new Pack1Bundle(),
            pack2Bundle = new Pack2Bundle(),
            packTutorBundle = new PackTutorBundle(),

            levelBaseBundle = new LevelBaseBundle(),
            // --------------------------------------
            level1001Bundle = new Level1001Bundle(),
            level1002Bundle = new Level1002Bundle(),

            // --------------------------------------
            level2001Bundle = new Level2001Bundle(),
            level2002Bundle = new Level2002Bundle(),
            level2003Bundle = new Level2003Bundle(),
            level2004Bundle = new Level2004Bundle(),

            // --------------------------------------
            level1Bundle = new Level1Bundle(),
            level2Bundle = new Level2Bundle(),
            level3Bundle = new Level3Bundle(),
            level4Bundle = new Level4Bundle(),
            level5Bundle = new Level5Bundle(),
            level6Bundle = new Level6Bundle(),
            level7Bundle = new Level7Bundle(),
            level8Bundle = new Level8Bundle(),
            level9Bundle = new Level9Bundle(),
            level10Bundle = new Level10Bundle(),
            level11Bundle = new Level11Bundle(),
            level12Bundle = new Level12Bundle(),
            level13Bundle = new Level13Bundle(),
            level14Bundle = new Level14Bundle(),
            level15Bundle = new Level15Bundle(),
            level16Bundle = new Level16Bundle(),
            level17Bundle = new Level17Bundle(),
            level18Bundle = new Level18Bundle(),
            level19Bundle = new Level19Bundle(),
            level20Bundle = new Level20Bundle(),
            level21Bundle = new Level21Bundle(),
            level22Bundle = new Level22Bundle(),
            level23Bundle = new Level23Bundle(),
            level24Bundle = new Level24Bundle(),
            level25Bundle = new Level25Bundle(),
            level26Bundle = new Level26Bundle(),
            level27Bundle = new Level27Bundle(),
            level28Bundle = new Level28Bundle(),
            level29Bundle = new Level29Bundle(),
            level30Bundle = new Level30Bundle(),
            level31Bundle = new Level31Bundle(),
            level32Bundle = new Level32Bundle(),
            level33Bundle = new Level33Bundle(),
            level34Bundle = new Level34Bundle(),
            level35Bundle = new Level35Bundle(),
            level36Bundle = new Level36Bundle(),
            level37Bundle = new Level37Bundle(),
            level38Bundle = new Level38Bundle(),
            level39Bundle = new Level39Bundle(),
            level40Bundle = new Level40Bundle();


            /// <summary>
            /// Static initializers run in textual order, so commonItemsBundle and interfaceBundle
            /// are already assigned here; moving this array above them would read them while still
            /// null. The three sound bundles come from AppSounds and its own initialization. Each
            /// entry is whatever asPersistent returns.
            /// </summary>
            public static readonly ResourceBundle[] persistentBundles =
            {
                commonItemsBundle.asPersistent(),
                interfaceBundle.asPersistent(),
                AppSounds.effectsBundle.asPersistent(),
                AppSounds.menuMusicBundle.asPersistent(),
                AppSounds.locationMusicBundle.asPersistent()
            };
    }
}
