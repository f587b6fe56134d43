/*
 * Declares, as static readonly fields, the graphics used by the intro and the menu interface.
 * Plain sprites each name one content path. Movie clips each name a content path plus a depends
 * lambda listing the other resources the clip draws on. Those lists point at clips and sprites in
 * this class and in CommonItemsBundle, StartScreenBundle, Pack1Bundle and PackIconsBundle, so one
 * menu animation can pull in art owned by several bundles. Nothing here runs on its own: the
 * fields are fixed when the class is first initialized, and the lambdas read those fields only
 * when something calls them.
 */
using Microsoft.Xna.Framework.Graphics;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
/// <summary>
/// Derives from ContentBundle and adds no instance members in this body. Every resource is a static
/// field, so code reaches it as InterfaceBundle.name without creating a bundle object. C# runs
/// these static initializers top to bottom, movie clips first and sprites after them, and the
/// deferred depends lambdas below are what make that order harmless.
/// </summary>
public class InterfaceBundle : ContentBundle
{
    //Movies used in Interface
    public static readonly MovieClipResource mcIntroNoise = new MovieClipResource("intro/InterfaceBundle/animations/mcIntroNoise")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBlackLongString, 
                                      spEclipseIntro,
                                      CommonItemsBundle.spForKattleB, 
                                    
                                    }
    };
    /// <summary>
    /// The intro sprites use the intro/ path prefix, while every other resource here sits under
    /// ui/. The only clip under intro/, mcIntroNoise, lists spEclipseIntro from this group.
    /// </summary>
    public static readonly SpriteResource fg_intro = new SpriteResource("intro/InterfaceBundle/fg_intro");
    public static readonly SpriteResource spBoyMouth_2 = new SpriteResource("intro/InterfaceBundle/spBoyMouth_2");
    /// <summary>
    /// mcIntroNoise lists this field although it is declared later. Because depends is a lambda,
    /// spEclipseIntro is read when the lambda is called, not while the initializer for mcIntroNoise
    /// runs, when this field would still be null. Turning any depends lambda into an eagerly built
    /// array would therefore capture null for every entry declared further down, including every
    /// sprite in the second group.
    /// </summary>
    public static readonly SpriteResource spEclipseIntro = new SpriteResource("intro/InterfaceBundle/spEclipseIntro");
    public static readonly SpriteResource spLiteFromTheLampIntro = new SpriteResource("intro/InterfaceBundle/spLiteFromTheLampIntro");
    public static readonly SpriteResource spShadowBallIntro = new SpriteResource("intro/InterfaceBundle/spShadowBallIntro");
    /// <summary>
    /// The two play buttons share spBigRoundShadow, spButtonPlay and spForButtonOrang and differ
    /// only in their icon: icon_big_star here, icon_big_play in button_play_next. Each call to a
    /// depends lambda allocates a fresh object array, but its elements are the same shared field
    /// instances every time.
    /// </summary>
    public static readonly MovieClipResource button_play_bonus = new MovieClipResource("ui/InterfaceBundle/animations/button_play_bonus")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBigRoundShadow, 
                                      spButtonPlay,
                                      icon_big_star, spForButtonOrang, 
                                    
                                    }
    };
    /// <summary>
    /// Same list as button_play_bonus with icon_big_play swapped in. The two lists are written out
    /// separately, so a change to the shared button art has to be made in both.
    /// </summary>
    public static readonly MovieClipResource button_play_next = new MovieClipResource("ui/InterfaceBundle/animations/button_play_next")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBigRoundShadow, 
                                      spButtonPlay,
                                      icon_big_play, spForButtonOrang, 
                                    
                                    }
    };
    /// <summary>
    /// Takes all eight entries from other bundles: the logo pieces and two shadows from
    /// StartScreenBundle and the two dream stars from CommonItemsBundle. Reading those static
    /// fields makes C# initialize those classes first if they have not been initialized yet.
    /// </summary>
    public static readonly MovieClipResource game_logo = new MovieClipResource("ui/InterfaceBundle/animations/game_logo")
    {
        depends = ()=> new object[] { StartScreenBundle.spShadowName, 
                                      StartScreenBundle.spLogoShadow,
                                      StartScreenBundle.spLogo4, StartScreenBundle.spLogo2, StartScreenBundle.spLogo3, StartScreenBundle.spLogo1, 
                                      CommonItemsBundle.spDreamStar, CommonItemsBundle.spDreamBigStar,
                                    
                                    }
    };
    /// <summary>
    /// Lists ten entries: nine from CommonItemsBundle, two of them nested clips
    /// (mcAlienWardrobeJump and mcAlienFromWardrobe2), and mcBonusStarAnimation from this class.
    /// </summary>
    public static readonly MovieClipResource mcAlienWardrobeStar = new MovieClipResource("ui/InterfaceBundle/animations/mcAlienWardrobeStar")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBigRoundShadow, 
                                      CommonItemsBundle.spWarbShadow1,
                                      CommonItemsBundle.mcAlienWardrobeJump, CommonItemsBundle.spAlienWardrobeBack, CommonItemsBundle.spBlik,
                                      CommonItemsBundle.mcAlienFromWardrobe2, CommonItemsBundle.spWardrobeAlienEyes, mcBonusStarAnimation,
                                      CommonItemsBundle.spAlienWardrobeLeftDoor, CommonItemsBundle.spAlienWardrobeLeftDoor_3,
                                    
                                    }
    };
    /// <summary>
    /// mcBonusStarAnimation is declared just below; like every forward reference here, it is
    /// resolved only when the lambda runs. The Pack1Bundle.spTrainWheel entry ties this clip to
    /// that bundle, so a rename there breaks compilation here.
    /// </summary>
    public static readonly MovieClipResource mcBonusLevelButton = new MovieClipResource("ui/InterfaceBundle/animations/mcBonusLevelButton")
    {
        depends = ()=> new object[] { spBonusPlatforma, 
                                      Pack1Bundle.spTrainWheel,
                                      mcBonusStarAnimation, icon_inactive_bonus_starforpl, icon_lock_small, 
                                    }
    };
    /// <summary>
    /// Nine clips list this one: mcBonusLevelButton, mcAlienWardrobeStar, both mcBonusStarGet
    /// clips, all three mcCandyStar clips, mcStarDisappears and mcStarFlashing. Its own list starts
    /// with mcSimpleLine, which names spSimpleLine. For example, mcCandyStarClick reaches
    /// spSimpleLine through mcBonusStarAnimation and then mcSimpleLine. This class only records
    /// these links; following them is up to whatever calls depends.
    /// </summary>
    public static readonly MovieClipResource mcBonusStarAnimation = new MovieClipResource("ui/InterfaceBundle/animations/mcBonusStarAnimation")
    {
        depends = ()=> new object[] { mcSimpleLine, 
                                      super_star_element_2,
                                      icon_star_middle, blik_bonus_star, 
                                    
                                    }
    };
    /// <summary>
    /// mcBonusStarGet and mcBonusStarGetIphone carry the same four entries in the same order and
    /// differ only in their content path. The lists are duplicated, not shared, so editing one
    /// leaves the other unchanged.
    /// </summary>
    public static readonly MovieClipResource mcBonusStarGet = new MovieClipResource("ui/InterfaceBundle/animations/mcBonusStarGet")
    {
        depends = ()=> new object[] { spDogLegInter, 
                                      dog_body,
                                      dog_pupuls_interface, mcBonusStarAnimation, 
                                    }
    };
    /// <summary>
    /// Separate copy of the list above, built by its own lambda.
    /// </summary>
    public static readonly MovieClipResource mcBonusStarGetIphone = new MovieClipResource("ui/InterfaceBundle/animations/mcBonusStarGetIphone")
    {
        depends = ()=> new object[] { spDogLegInter, 
                                      dog_body,
                                      dog_pupuls_interface, mcBonusStarAnimation, 
                                    }
    };
    /// <summary>
    /// mcCandyStarClick and mcCandyStarStatic have one-entry lists naming only
    /// mcBonusStarAnimation.
    /// </summary>
    public static readonly MovieClipResource mcCandyStarClick = new MovieClipResource("ui/InterfaceBundle/animations/mcCandyStarClick")
    {
        depends = ()=> new object[] { mcBonusStarAnimation, 
                                    }
    };
    /// <summary>
    /// icon_star_middle appears here and also inside mcBonusStarAnimation's own list, so the same
    /// sprite shows up twice along one dependency chain.
    /// </summary>
    public static readonly MovieClipResource mcCandyStarInUpPanel = new MovieClipResource("ui/InterfaceBundle/animations/mcCandyStarInUpPanel")
    {
        depends = ()=> new object[] { spStarStroke, 
                                      icon_star_middle, mcBonusStarAnimation, 
                                    }
    };
    public static readonly MovieClipResource mcCandyStarStatic = new MovieClipResource("ui/InterfaceBundle/animations/mcCandyStarStatic")
    {
        depends = ()=> new object[] { mcBonusStarAnimation, 
                                    }
    };
    /// <summary>
    /// Lists only mcSimpleLine, the first entry of mcBonusStarAnimation, so this clip shares the
    /// spSimpleLine art without any of the star sprites.
    /// </summary>
    public static readonly MovieClipResource mcClickAnimation = new MovieClipResource("ui/InterfaceBundle/animations/mcClickAnimation")
    {
        depends = ()=> new object[] { mcSimpleLine, 
                                    }
    };
    /// <summary>
    /// spClock is declared in the sprite group further down and reaches this list only through the
    /// deferred lambda.
    /// </summary>
    public static readonly MovieClipResource mcClock = new MovieClipResource("ui/InterfaceBundle/animations/mcClock")
    {
        depends = ()=> new object[] { spClock, 
                                    }
    };
    /// <summary>
    /// The purple and yellow pop-ups list the same twelve CommonItemsBundle sprites in the same
    /// order; only the content path tells them apart.
    /// </summary>
    public static readonly MovieClipResource mcDreamPopUpPurple = new MovieClipResource("ui/InterfaceBundle/animations/mcDreamPopUpPurple")
    {
        depends = ()=> new object[] { CommonItemsBundle.spDreamStar, CommonItemsBundle.spDreamBigStar,
                                            CommonItemsBundle.spDreamCat, CommonItemsBundle.spDreamBoy,
                                            CommonItemsBundle.spDreamBall, CommonItemsBundle.spDreamClock,
                                            CommonItemsBundle.spDreamFallStar, CommonItemsBundle.spDreamTruck,
                                            CommonItemsBundle.spDreamCube, CommonItemsBundle.spDreamMonsteryk,
                                            CommonItemsBundle.spDreamMonster, CommonItemsBundle.spDreamDog, 
                                    }
    };
    /// <summary>
    /// Copy of the purple list. game_logo also uses the first two entries, spDreamStar and
    /// spDreamBigStar.
    /// </summary>
    public static readonly MovieClipResource mcDreamPopUpYellow = new MovieClipResource("ui/InterfaceBundle/animations/mcDreamPopUpYellow")
    {
        depends = ()=> new object[] { CommonItemsBundle.spDreamStar, CommonItemsBundle.spDreamBigStar,
                                            CommonItemsBundle.spDreamCat, CommonItemsBundle.spDreamBoy,
                                            CommonItemsBundle.spDreamBall, CommonItemsBundle.spDreamClock,
                                            CommonItemsBundle.spDreamFallStar, CommonItemsBundle.spDreamTruck,
                                            CommonItemsBundle.spDreamCube, CommonItemsBundle.spDreamMonsteryk,
                                            CommonItemsBundle.spDreamMonster, CommonItemsBundle.spDreamDog, 
                                    }
    };
    /// <summary>
    /// mcTableGramoScreen is a clip of this class declared further down. mcMainMenuDecor in turn
    /// lists this clip, giving the chain mcMainMenuDecor, mcGramophonePlay, mcTableGramoScreen.
    /// </summary>
    public static readonly MovieClipResource mcGramophonePlay = new MovieClipResource("ui/InterfaceBundle/animations/mcGramophonePlay")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBigRoundShadow, mcTableGramoScreen,
                                    Pack1Bundle.mcPipeFore, Pack1Bundle.mcRedDiskPlayFore, 
                                    }
    };
    /// <summary>
    /// mcLevelPack1, mcLevelPack2 and mcLevelPackComingSoon each list exactly one icon from
    /// PackIconsBundle.
    /// </summary>
    public static readonly MovieClipResource mcLevelPack1 = new MovieClipResource("ui/InterfaceBundle/animations/mcLevelPack1")
    {
        depends = ()=> new object[] { PackIconsBundle.level_pack_1_icon, 
                                    }
    };
    public static readonly MovieClipResource mcLevelPack2 = new MovieClipResource("ui/InterfaceBundle/animations/mcLevelPack2")
    {
        depends = ()=> new object[] { PackIconsBundle.level_pack_2_icon, 
                                    }
    };
    public static readonly MovieClipResource mcLevelPackComingSoon = new MovieClipResource("ui/InterfaceBundle/animations/mcLevelPackComingSoon")
    {
        depends = ()=> new object[] { PackIconsBundle.level_pack_comming_soon_icon, 
                                    }
    };
    /// <summary>
    /// All five entries come from Pack1Bundle, two sprites and three clips, and none come from this
    /// class.
    /// </summary>
    public static readonly MovieClipResource mcLevelSelectTrain = new MovieClipResource("ui/InterfaceBundle/animations/mcLevelSelectTrain")
    {
        depends = ()=> new object[] { Pack1Bundle.spShpala, Pack1Bundle.spRels, 
                                      Pack1Bundle.mcLocomotiv, Pack1Bundle.mcCarriage, Pack1Bundle.mcCarriage2, 
                                    }
    };
    /// <summary>
    /// mcMainMenuBallGlows and mcSelectPackCatAnimation both list only
    /// CommonItemsBundle.spSmallRoundShadow.
    /// </summary>
    public static readonly MovieClipResource mcMainMenuBallGlows = new MovieClipResource("ui/InterfaceBundle/animations/mcMainMenuBallGlows")
    {
        depends = ()=> new object[] { CommonItemsBundle.spSmallRoundShadow, 
                                    }
    };
    /// <summary>
    /// The single entry is itself a clip from CommonItemsBundle, so clip nesting here crosses
    /// bundle boundaries.
    /// </summary>
    public static readonly MovieClipResource mcMainMenuCarpet = new MovieClipResource("ui/InterfaceBundle/animations/mcMainMenuCarpet")
    {
        depends = ()=> new object[] { CommonItemsBundle.mcBlueCarpet, 
                                    }
    };
    /// <summary>
    /// Interleaves cube_shadow_1 to cube_shadow_4 from this class with StartScreenBundle.cube_1 to
    /// cube_4 rather than grouping them, with mcGramophonePlay in the middle. The array keeps
    /// exactly the order written here.
    /// </summary>
    public static readonly MovieClipResource mcMainMenuDecor = new MovieClipResource("ui/InterfaceBundle/animations/mcMainMenuDecor")
    {
        depends = ()=> new object[] { gramophone_shadow, cube_shadow_1, cube_shadow_2, 
                                            cube_shadow_3, cube_shadow_4, StartScreenBundle.cube_1, StartScreenBundle.cube_2,
                                            mcGramophonePlay, StartScreenBundle.cube_3, StartScreenBundle.cube_4, 
                                    }
    };
    /// <summary>
    /// smallIconPack1 and smallIconPack2 are its only entries, and mcPack2Opened nests this clip in
    /// turn.
    /// </summary>
    public static readonly MovieClipResource mcPack1ToPack2 = new MovieClipResource("ui/InterfaceBundle/animations/mcPack1ToPack2")
    {
        depends = ()=> new object[] { smallIconPack1, smallIconPack2, 
                                    }
    };
    /// <summary>
    /// The longest list in the class, with thirteen entries: eight from CommonItemsBundle, four
    /// from Pack1Bundle and mcPack1ToPack2 from this class. Names such as spForBlueCarpert2 must
    /// match the fields in those bundles exactly as spelled.
    /// </summary>
    public static readonly MovieClipResource mcPack2Opened = new MovieClipResource("ui/InterfaceBundle/animations/mcPack2Opened")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBlueCarpet, CommonItemsBundle.spForBlueCarpet, CommonItemsBundle.spForKattleB, CommonItemsBundle.spWarbShadow1,
                                            CommonItemsBundle.spForBlueCarpert2, CommonItemsBundle.spForBlueCarpert4, CommonItemsBundle.spForBlueCarpert3,
                                        
                                      Pack1Bundle.spTv, Pack1Bundle.mcAntena,
                                      Pack1Bundle.spBlueScreen, Pack1Bundle.spNoise, CommonItemsBundle.spBlik, mcPack1ToPack2, 
                                    
                                    }
    };
    /// <summary>
    /// Takes the big lock icon. icon_lock_small goes to mcBonusLevelButton instead.
    /// </summary>
    public static readonly MovieClipResource mcPackSell = new MovieClipResource("ui/InterfaceBundle/animations/mcPackSell")
    {
        depends = ()=> new object[] { PackIconsBundle.pack_icon_sell_tail, 
                                      PackIconsBundle.pack_icon_sell, icon_lock_big, 
                                    }
    };
    /// <summary>
    /// spBigRoundShadow is also listed by both play buttons, mcAlienWardrobeStar, mcGramophonePlay
    /// and mcSelectPackScreenDecor; this clip lists nothing else.
    /// </summary>
    public static readonly MovieClipResource mcPlayShadow = new MovieClipResource("ui/InterfaceBundle/animations/mcPlayShadow")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBigRoundShadow, 
                                    }
    };
    public static readonly MovieClipResource mcSelectPackCatAnimation = new MovieClipResource("ui/InterfaceBundle/animations/mcSelectPackCatAnimation")
    {
        depends = ()=> new object[] { CommonItemsBundle.spSmallRoundShadow, 
                                    }
    };
    /// <summary>
    /// Nests mcSelectPackCatAnimation, declared just above, and three cube sprites from the group
    /// below: scRedCube, spDarkGreenCube and spVioletCube.
    /// </summary>
    public static readonly MovieClipResource mcSelectPackScreenDecor = new MovieClipResource("ui/InterfaceBundle/animations/mcSelectPackScreenDecor")
    {
        depends = ()=> new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow,
                                      scRedCube, spDarkGreenCube, 
                                            mcSelectPackCatAnimation, spVioletCube, 
                                    }
    };
    /// <summary>
    /// Its one entry is a sprite, so this is where the chains from mcBonusStarAnimation and
    /// mcClickAnimation end in this class.
    /// </summary>
    public static readonly MovieClipResource mcSimpleLine = new MovieClipResource("ui/InterfaceBundle/animations/mcSimpleLine")
    {
        depends = ()=> new object[] { spSimpleLine, 
                                    }
    };
    /// <summary>
    /// Combines the shared star clip with CommonItemsBundle.mcSmoke; mcStarFlashing below lists
    /// only the star clip.
    /// </summary>
    public static readonly MovieClipResource mcStarDisappears = new MovieClipResource("ui/InterfaceBundle/animations/mcStarDisappears")
    {
        depends = ()=> new object[] { mcBonusStarAnimation, CommonItemsBundle.mcSmoke, 
                                    }
    };
    public static readonly MovieClipResource mcStarFlashing = new MovieClipResource("ui/InterfaceBundle/animations/mcStarFlashing")
    {
        depends = ()=> new object[] { mcBonusStarAnimation, 
                                    }
    };
    /// <summary>
    /// Both entries come from other bundles; this clip is reached from the main menu through
    /// mcGramophonePlay.
    /// </summary>
    public static readonly MovieClipResource mcTableGramoScreen = new MovieClipResource("ui/InterfaceBundle/animations/mcTableGramoScreen")
    {
        depends = ()=> new object[] { CommonItemsBundle.spTabelAquarium, Pack1Bundle.spForTableGr, 
                                    }
    };
    /// <summary>
    /// The lambda returns a zero-length array, not null, so code that loops over depends simply
    /// finds no entries.
    /// </summary>
    public static readonly MovieClipResource mcUpPanel = new MovieClipResource("ui/InterfaceBundle/animations/mcUpPanel")
    {
        depends = ()=> new object[] {                 }
    };
    
    
    //Resource items used in Interface
    public static readonly SpriteResource blik_bonus_star = new SpriteResource("ui/InterfaceBundle/blik_bonus_star");
    /// <summary>
    /// The sprites below have no depends list, only a path under ui/InterfaceBundle/, and are the
    /// leaves of the clip graph above. Each field is created once during class initialization, and
    /// every depends list that names one reads the same object reference.
    /// </summary>
    public static readonly SpriteResource button_back = new SpriteResource("ui/InterfaceBundle/button_back");
    /// <summary>
    /// cube_shadow_1 to cube_shadow_4 are listed by mcMainMenuDecor, paired there with
    /// StartScreenBundle.cube_1 to cube_4.
    /// </summary>
    public static readonly SpriteResource cube_shadow_1 = new SpriteResource("ui/InterfaceBundle/cube_shadow_1");
    public static readonly SpriteResource cube_shadow_2 = new SpriteResource("ui/InterfaceBundle/cube_shadow_2");
    public static readonly SpriteResource cube_shadow_3 = new SpriteResource("ui/InterfaceBundle/cube_shadow_3");
    public static readonly SpriteResource cube_shadow_4 = new SpriteResource("ui/InterfaceBundle/cube_shadow_4");
    /// <summary>
    /// dog_body and dog_pupuls_interface, together with spDogLegInter, make up the two
    /// mcBonusStarGet lists.
    /// </summary>
    public static readonly SpriteResource dog_body = new SpriteResource("ui/InterfaceBundle/dog_body");
    public static readonly SpriteResource dog_pupuls_interface = new SpriteResource("ui/InterfaceBundle/dog_pupuls_interface");
    public static readonly SpriteResource gramophone_shadow = new SpriteResource("ui/InterfaceBundle/gramophone_shadow");
    /// <summary>
    /// icon_big_play and icon_big_star are the only entries that differ between button_play_next
    /// and button_play_bonus.
    /// </summary>
    public static readonly SpriteResource icon_big_play = new SpriteResource("ui/InterfaceBundle/icon_big_play");
    public static readonly SpriteResource icon_big_star = new SpriteResource("ui/InterfaceBundle/icon_big_star");
    public static readonly SpriteResource icon_facebook = new SpriteResource("ui/InterfaceBundle/icon_facebook");
    public static readonly SpriteResource icon_game_circle = new SpriteResource("ui/InterfaceBundle/icon_game_circle");
    public static readonly SpriteResource icon_home = new SpriteResource("ui/InterfaceBundle/icon_home");
    /// <summary>
    /// Listed by mcBonusLevelButton next to mcBonusStarAnimation and icon_lock_small.
    /// </summary>
    public static readonly SpriteResource icon_inactive_bonus_starforpl = new SpriteResource("ui/InterfaceBundle/icon_inactive_bonus_starforpl");
    public static readonly SpriteResource icon_info = new SpriteResource("ui/InterfaceBundle/icon_info");
    public static readonly SpriteResource icon_intro = new SpriteResource("ui/InterfaceBundle/icon_intro");
    public static readonly SpriteResource icon_languages = new SpriteResource("ui/InterfaceBundle/icon_languages");
    public static readonly SpriteResource icon_level = new SpriteResource("ui/InterfaceBundle/icon_level");
    /// <summary>
    /// icon_lock_big goes to mcPackSell and icon_lock_small to mcBonusLevelButton.
    /// </summary>
    public static readonly SpriteResource icon_lock_big = new SpriteResource("ui/InterfaceBundle/icon_lock_big");
    public static readonly SpriteResource icon_lock_small = new SpriteResource("ui/InterfaceBundle/icon_lock_small");
    public static readonly SpriteResource icon_more_games = new SpriteResource("ui/InterfaceBundle/icon_more_games");
    public static readonly SpriteResource icon_music = new SpriteResource("ui/InterfaceBundle/icon_music");
    public static readonly SpriteResource icon_mute = new SpriteResource("ui/InterfaceBundle/icon_mute");
    public static readonly SpriteResource icon_next = new SpriteResource("ui/InterfaceBundle/icon_next");
    public static readonly SpriteResource icon_no = new SpriteResource("ui/InterfaceBundle/icon_no");
    public static readonly SpriteResource icon_option = new SpriteResource("ui/InterfaceBundle/icon_option");
    public static readonly SpriteResource icon_pause = new SpriteResource("ui/InterfaceBundle/icon_pause");
    public static readonly SpriteResource icon_play = new SpriteResource("ui/InterfaceBundle/icon_play");
    public static readonly SpriteResource icon_prev = new SpriteResource("ui/InterfaceBundle/icon_prev");
    public static readonly SpriteResource icon_reset = new SpriteResource("ui/InterfaceBundle/icon_reset");
    public static readonly SpriteResource icon_restart = new SpriteResource("ui/InterfaceBundle/icon_restart");
    public static readonly SpriteResource icon_skip = new SpriteResource("ui/InterfaceBundle/icon_skip");
    public static readonly SpriteResource icon_sound = new SpriteResource("ui/InterfaceBundle/icon_sound");
    public static readonly SpriteResource icon_star_big = new SpriteResource("ui/InterfaceBundle/icon_star_big");
    public static readonly SpriteResource icon_star_bonus = new SpriteResource("ui/InterfaceBundle/icon_star_bonus");
    /// <summary>
    /// Named both by mcBonusStarAnimation and directly by mcCandyStarInUpPanel.
    /// </summary>
    public static readonly SpriteResource icon_star_middle = new SpriteResource("ui/InterfaceBundle/icon_star_middle");
    public static readonly SpriteResource icon_star_small = new SpriteResource("ui/InterfaceBundle/icon_star_small");
    public static readonly SpriteResource icon_star_stroke_middle = new SpriteResource("ui/InterfaceBundle/icon_star_stroke_middle");
    public static readonly SpriteResource icon_walk = new SpriteResource("ui/InterfaceBundle/icon_walk");
    public static readonly SpriteResource icon_yes = new SpriteResource("ui/InterfaceBundle/icon_yes");
    public static readonly SpriteResource level_btn_back_1 = new SpriteResource("ui/InterfaceBundle/level_btn_back_1");
    public static readonly SpriteResource level_btn_back_2 = new SpriteResource("ui/InterfaceBundle/level_btn_back_2");
    public static readonly SpriteResource line_dot = new SpriteResource("ui/InterfaceBundle/line_dot");
    public static readonly SpriteResource page_indicator = new SpriteResource("ui/InterfaceBundle/page_indicator");
    /// <summary>
    /// scRedCube, spDarkGreenCube and spVioletCube are the three cube sprites listed by
    /// mcSelectPackScreenDecor.
    /// </summary>
    public static readonly SpriteResource scRedCube = new SpriteResource("ui/InterfaceBundle/scRedCube");
    /// <summary>
    /// smallIconPack1 and smallIconPack2 form the whole list of mcPack1ToPack2.
    /// </summary>
    public static readonly SpriteResource smallIconPack1 = new SpriteResource("ui/InterfaceBundle/smallIconPack1");
    public static readonly SpriteResource smallIconPack2 = new SpriteResource("ui/InterfaceBundle/smallIconPack2");
    public static readonly SpriteResource spBallInter = new SpriteResource("ui/InterfaceBundle/spBallInter");
    /// <summary>
    /// First entry of mcBonusLevelButton.
    /// </summary>
    public static readonly SpriteResource spBonusPlatforma = new SpriteResource("ui/InterfaceBundle/spBonusPlatforma");
    /// <summary>
    /// Shared by both play-button clips.
    /// </summary>
    public static readonly SpriteResource spButtonPlay = new SpriteResource("ui/InterfaceBundle/spButtonPlay");
    public static readonly SpriteResource spClock = new SpriteResource("ui/InterfaceBundle/spClock");
    public static readonly SpriteResource spDarkGreenCube = new SpriteResource("ui/InterfaceBundle/spDarkGreenCube");
    public static readonly SpriteResource spDialogBack = new SpriteResource("ui/InterfaceBundle/spDialogBack");
    public static readonly SpriteResource spDogLegInter = new SpriteResource("ui/InterfaceBundle/spDogLegInter");
    public static readonly SpriteResource spForButtonOrang = new SpriteResource("ui/InterfaceBundle/spForButtonOrang");
    public static readonly SpriteResource spPupil = new SpriteResource("ui/InterfaceBundle/spPupil");
    public static readonly SpriteResource spShadowBall = new SpriteResource("ui/InterfaceBundle/spShadowBall");
    /// <summary>
    /// Leaf at the end of the chain mcBonusStarAnimation, mcSimpleLine, spSimpleLine.
    /// </summary>
    public static readonly SpriteResource spSimpleLine = new SpriteResource("ui/InterfaceBundle/spSimpleLine");
    public static readonly SpriteResource spStarStroke = new SpriteResource("ui/InterfaceBundle/spStarStroke");
    public static readonly SpriteResource spVioletCube = new SpriteResource("ui/InterfaceBundle/spVioletCube");
    /// <summary>
    /// Part of mcBonusStarAnimation, so every clip that nests that animation also links to it.
    /// </summary>
    public static readonly SpriteResource super_star_element_2 = new SpriteResource("ui/InterfaceBundle/super_star_element_2");
    public static readonly SpriteResource text_back_orange = new SpriteResource("ui/InterfaceBundle/text_back_orange");
    public static readonly SpriteResource ui_background = new SpriteResource("ui/InterfaceBundle/ui_background");
    /// <summary>
    /// Last initializer in the class. Once it has run, every field declared here is non-null, so
    /// from then on any depends lambda here returns its entries from this class fully populated.
    /// </summary>
    public static readonly SpriteResource violet_back = new SpriteResource("ui/InterfaceBundle/violet_back");
    

}
}
