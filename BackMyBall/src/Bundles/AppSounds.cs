/*
 * Builds, once for the whole game, a registry of sound effects and music tracks that the game
 * refers to through static readonly fields. Each effect field is produced by addEffect, which
 * turns a short name into a "sounds/" path, wraps it in a SoundResource with a default volume,
 * adds it to effectsBundle, and records it in gameEffects under that same name. Music is split
 * differently: the menu track and the location track each live in their own ResourceBundle and are
 * exposed as one-element arrays. C# runs these static initializers in the order they are written,
 * so the shared bundle and dictionary must stay declared above every field that calls addEffect.
 * The play extension method then lets any effect be played through the application's effects
 * player.
 */
using System.Collections.Generic;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Class of initialitation resource sounds.
    /// </summary>
    public static class AppSounds
    {
        /// <summary>
        /// Name-to-effect lookup filled by addEffect as each field below is initialized. The key is
        /// the string passed to addEffect, not the field name, and the default string comparer is
        /// case-sensitive, so a lookup must match that string exactly. It is created empty here and
        /// must stay above the first addEffect call, or addEffect would find it still null.
        /// </summary>
        public static readonly Dictionary<string, SoundResource> gameEffects = new Dictionary<string, SoundResource>();
        /// <summary>
        /// Single shared bundle that collects every effect created below, built from the
        /// "sounds/bundle.xml" description. Like gameEffects it must be initialized before any
        /// addEffect call runs, because addEffect adds each new resource to it.
        /// </summary>
        public static readonly SoundBundle effectsBundle = new SoundBundle("effectsBundle", "sounds/bundle.xml");

        /// <summary>
        /// Bundle for in-level music, kept apart from the menu music so each can be handled on its
        /// own. It has to be declared above LOC_MUSIC_LIST, which calls addMusic on it during its
        /// own initialization.
        /// </summary>
        public static readonly ResourceBundle locationMusicBundle = new ResourceBundle("musicBundle");
        /// <summary>
        /// Bundle holding only the menu music. It is declared before MENU_MUSIC_LIST for the same
        /// ordering reason as the location bundle above.
        /// </summary>
        public static readonly ResourceBundle menuMusicBundle = new ResourceBundle("menuMusicBundle");
        /// <summary>
        /// One-element array whose only entry is the MusicResource that addMusic returns for
        /// "music/menu". Registering the track in menuMusicBundle and exposing it here happen in
        /// the same initializer, so the array and the bundle always refer to the same object.
        /// </summary>
        public static readonly MusicResource[] MENU_MUSIC_LIST = new MusicResource[] { menuMusicBundle.addMusic("music/menu") };
        /// <summary>
        /// Same pattern for the location track: "music/location" is added to locationMusicBundle
        /// and the returned resource becomes the single array element.
        /// </summary>
        public static readonly MusicResource[] LOC_MUSIC_LIST = new MusicResource[] { locationMusicBundle.addMusic("music/location") };

        /// <summary>
        /// From here on, every field is one effect built by addEffect. For example, "soundClick"
        /// becomes a resource at "sounds/soundClick" with volume 1, is added to effectsBundle, and
        /// is stored in gameEffects["soundClick"]. The field and the dictionary hold the same
        /// instance.
        /// </summary>
        public static readonly SoundResource soundClick = addEffect("soundClick");
        public static readonly SoundResource soundPlayButtonClick = addEffect("soundPlayButtonClick");
        public static readonly SoundResource soundClickBall = addEffect("soundClickBall");
        public static readonly SoundResource soundPackWin = addEffect("soundPackWin");
        public static readonly SoundResource soundMessageBonusLevel = addEffect("soundMessageBonusLevel");
        public static readonly SoundResource soundWaterDrop = addEffect("soundWaterDrop");
        public static readonly SoundResource soundItemReactionMove = addEffect("soundItemReactionMove");
        public static readonly SoundResource soundUnlockPack = addEffect("soundUnlockPack");
        public static readonly SoundResource soundCatMakeNoise = addEffect("soundCatMakeNoise");
        public static readonly SoundResource soundDogMakeNoise = addEffect("soundDogMakeNoise");
        public static readonly SoundResource soundMouseMakeNoise = addEffect("soundMouseMakeNoise");
        public static readonly SoundResource soundOpenDoor = addEffect("soundOpenDoor");
        public static readonly SoundResource soundOpenWindow = addEffect("soundOpenWindow");
        public static readonly SoundResource soundWind = addEffect("soundWind");
        public static readonly SoundResource soundBaloonDestroy = addEffect("soundBaloonDestroy");
        /// <summary>
        /// The registration name here is "soundCurtains", so gameEffects holds this effect under
        /// that key and its path is "sounds/soundCurtains". The field name soundCurtainsFall is
        /// only how code refers to it.
        /// </summary>
        public static readonly SoundResource soundCurtainsFall = addEffect("soundCurtains");
        public static readonly SoundResource soundBabyCries = addEffect("soundBabyCries");
        public static readonly SoundResource soundGhostCries = addEffect("soundGhostCries");
        public static readonly SoundResource soundFallsBox = addEffect("soundFallsBox");
        public static readonly SoundResource soundDogAfraid = addEffect("soundDogAfraid");
        public static readonly SoundResource soundHeroEvanescence = addEffect("soundHeroEvanescence");
        public static readonly SoundResource soundKeySoldier = addEffect("soundKeySoldier");
        public static readonly SoundResource soundHeroJumpOut = addEffect("soundHeroJumpOut");
        public static readonly SoundResource soundGoSoldier = addEffect("soundGoSoldier");
        public static readonly SoundResource soundDropBox = addEffect("soundDropBox");
        public static readonly SoundResource soundBall = addEffect("soundBall");
        /// <summary>
        /// Registered as "soundHeroSteps" (path "sounds/soundHeroSteps"). Code that looks it up by
        /// the string "soundHeroGoes" would not find it.
        /// </summary>
        public static readonly SoundResource soundHeroGoes = addEffect("soundHeroSteps");
        public static readonly SoundResource soundSleeping = addEffect("soundSleeping");
        public static readonly SoundResource soundTip = addEffect("soundTip");
        public static readonly SoundResource soundAlarm = addEffect("soundAlarm");
        public static readonly SoundResource soundBirdJumps = addEffect("soundBirdJumps");
        public static readonly SoundResource soundBookFell = addEffect("soundBookFell");
        public static readonly SoundResource soundBookOpend = addEffect("soundBookOpend");
        public static readonly SoundResource soundCrowFly = addEffect("soundCrowFly");
        public static readonly SoundResource soundOldPlane = addEffect("soundOldPlane");
        public static readonly SoundResource soundModernPlane = addEffect("soundModernPlane");
        public static readonly SoundResource soundRaven = addEffect("soundRaven");
        public static readonly SoundResource soundCheeseFalls = addEffect("soundCheeseFalls");
        public static readonly SoundResource soundPlaneMeetWindow = addEffect("soundPlaneMeetWindow");
        public static readonly SoundResource soundTvGoal = addEffect("soundTvGoal");
        public static readonly SoundResource soundTvNoise = addEffect("soundTvNoise");
        /// <summary>
        /// The key and path use "soundTVAdvertising" with a capital V. A case-sensitive lookup with
        /// "soundTvAdvertising" would miss it.
        /// </summary>
        public static readonly SoundResource soundTvAdvertising = addEffect("soundTVAdvertising");
        public static readonly SoundResource soundBallComeOff = addEffect("soundBallComeOff");
        public static readonly SoundResource soundFallAntenna = addEffect("soundFallAntenna");
        public static readonly SoundResource soundBicycleGoodRide = addEffect("soundBicycleGoodRide");
        public static readonly SoundResource soundFallPainting = addEffect("soundFallPainting");
        public static readonly SoundResource soundDogMeetDoor = addEffect("soundDogMeetDoor");
        public static readonly SoundResource soundOil = addEffect("soundOil");
        public static readonly SoundResource soundSoldierFall = addEffect("soundSoldierFall");
        public static readonly SoundResource soundCanonFire = addEffect("soundCanonFire");
        public static readonly SoundResource soundWatchesOpened = addEffect("soundWatchesOpened");
        /// <summary>
        /// The three numbered disc effects are separate resources with separate paths
        /// ("sounds/soundDisc1" to "sounds/soundDisc3"), each with its own gameEffects entry.
        /// </summary>
        public static readonly SoundResource soundDisc1 = addEffect("soundDisc1");
        public static readonly SoundResource soundDisc2 = addEffect("soundDisc2");
        public static readonly SoundResource soundDisc3 = addEffect("soundDisc3");
        public static readonly SoundResource soundSwitchOnOff = addEffect("soundSwitchOnOff");
        public static readonly SoundResource soundClickOnControlDesk = addEffect("soundClickOnControlDesk");
        public static readonly SoundResource soundCarRides = addEffect("soundCarRides");
        public static readonly SoundResource soundCarThrowsCube = addEffect("soundCarThrowsCube");
        public static readonly SoundResource soundFillBath = addEffect("soundFillBath");
        public static readonly SoundResource soundFoam = addEffect("soundFoam");
        public static readonly SoundResource soundWaterFromTheShower = addEffect("soundWaterFromTheShower");
        public static readonly SoundResource soundDuck = addEffect("soundDuck");
        public static readonly SoundResource soundRopeCut = addEffect("soundRopeCut");
        public static readonly SoundResource soundDropBoxLittle = addEffect("soundDropBoxLittle");
        public static readonly SoundResource soundFallCake = addEffect("soundFallCake");
        public static readonly SoundResource soundMirrorTurns = addEffect("soundMirrorTurns");
        public static readonly SoundResource soundSafeRotate = addEffect("soundSafeRotate");
        public static readonly SoundResource soundLaserBuzzing = addEffect("soundLaserBuzzing");
        public static readonly SoundResource soundSafeOpened = addEffect("soundSafeOpened");
        public static readonly SoundResource soundLaserAlarm = addEffect("soundLaserAlarm");
        public static readonly SoundResource soundLuster = addEffect("soundLuster");
        public static readonly SoundResource soundCatPlays = addEffect("soundCatPlays");
        public static readonly SoundResource soundAquariumCrashed = addEffect("soundAquariumCrashed");
        public static readonly SoundResource soundFallFlowerPot = addEffect("soundFallFlowerPot");
        public static readonly SoundResource soundCattleClouds = addEffect("soundCattleClouds");
        public static readonly SoundResource soundFallDoor = addEffect("soundFallDoor");
        public static readonly SoundResource soundBirdFlies = addEffect("soundBirdFlies");
        public static readonly SoundResource soundCell = addEffect("soundCell");
        public static readonly SoundResource soundCupboard = addEffect("soundCupboard");
        public static readonly SoundResource soundDogHappy = addEffect("soundDogHappy");
        public static readonly SoundResource soundItemReactionDisappears = addEffect("soundItemReactionDisappears");
        public static readonly SoundResource soundTrainRides = addEffect("soundTrainRides");
        public static readonly SoundResource soundMilk = addEffect("soundMilk");
        public static readonly SoundResource soundHypnosis = addEffect("soundHypnosis");
        public static readonly SoundResource soundBalloonOut = addEffect("soundBalloonOut");
        public static readonly SoundResource soundPaintingTurns = addEffect("soundPaintingTurns");
        public static readonly SoundResource soundRopeLamp = addEffect("soundRopeLamp");
        public static readonly SoundResource soundClickCarpet = addEffect("soundClickCarpet");
        public static readonly SoundResource soundGhostLooksOnBall = addEffect("soundGhostLooksOnBall");
        public static readonly SoundResource soundBoyLooksOnBall = addEffect("soundBoyLooksOnBall");
        public static readonly SoundResource soundGhostPassAction = addEffect("soundGhostPassAction");
        public static readonly SoundResource soundBoyPassAction = addEffect("soundBoyPassAction");
        public static readonly SoundResource soundFallsBoxLoud = addEffect("soundFallsBoxLoud");
        /// <summary>
        /// The short names in the next run of fields (soundLya, soundSol, soundFa, soundRe,
        /// soundMe, soundDo) are used unchanged as both the dictionary key and the last part of the
        /// path.
        /// </summary>
        public static readonly SoundResource soundComeStar = addEffect("soundComeStar");
        public static readonly SoundResource soundLya = addEffect("soundLya");
        public static readonly SoundResource soundSol = addEffect("soundSol");
        public static readonly SoundResource soundFa = addEffect("soundFa");
        public static readonly SoundResource soundRe = addEffect("soundRe");
        public static readonly SoundResource soundMe = addEffect("soundMe");
        public static readonly SoundResource soundDo = addEffect("soundDo");
        public static readonly SoundResource soundMelodyTrain = addEffect("soundMelodyTrain");
        public static readonly SoundResource soundFallsNuts = addEffect("soundFallsNuts");
        public static readonly SoundResource soundStarRose = addEffect("soundStarRose");
        public static readonly SoundResource soundClickonStar = addEffect("soundClickonStar");
        public static readonly SoundResource soundStarLost = addEffect("soundStarLost");
        /// <summary>
        /// Unlike its neighbours, this name has no "sound" prefix, so the key is "levelwin" and the
        /// path is "sounds/levelwin".
        /// </summary>
        public static readonly SoundResource levelwin = addEffect("levelwin");
        public static readonly SoundResource soundLevelRestart = addEffect("soundLevelRestart");
        public static readonly SoundResource soundBallLoss = addEffect("soundBallLoss");
        public static readonly SoundResource soundInstrumentBagpipe = addEffect("soundInstrumentBagpipe");
        public static readonly SoundResource soundInstrumentTube = addEffect("soundInstrumentTube");
        public static readonly SoundResource soundInstrumentDrum = addEffect("soundInstrumentDrum");
        public static readonly SoundResource soundBees = addEffect("soundBees");
        public static readonly SoundResource soundHorseWalk = addEffect("soundHorseWalk");
        public static readonly SoundResource soundEggCrack = addEffect("soundEggCrack");
        public static readonly SoundResource soundFallStone = addEffect("soundFallStone");
        public static readonly SoundResource soundChestOpen = addEffect("soundChestOpen");
        public static readonly SoundResource soundSmallMonsterSpring = addEffect("soundSmallMonsterSpring");
        public static readonly SoundResource soundBirdCries = addEffect("soundBirdCries");
        /// <summary>
        /// This is the only effect given a volume other than the default. addEffect stores 0.8 in
        /// defaultVolume, where every other effect keeps 1.
        /// </summary>
        public static readonly SoundResource soundsOfSmallBirds = addEffect("soundsOfSmallBirds", 0.8f);
        public static readonly SoundResource soundSubmarineSailed = addEffect("soundSubmarineSailed");
        public static readonly SoundResource soundHorseStands = addEffect("soundHorseStands");
        public static readonly SoundResource soundHorseCries = addEffect("soundHorseCries");
        public static readonly SoundResource soundFireworks = addEffect("soundFireworks");
        public static readonly SoundResource soundHorseEatsFlowers = addEffect("soundHorseEatsFlowers");
        public static readonly SoundResource soundBirdcatChesFish = addEffect("soundBirdcatChesFish");
        public static readonly SoundResource soundWindmill = addEffect("soundWindmill");
        public static readonly SoundResource soundWhaleThrowsWater = addEffect("soundWhaleThrowsWater");
        public static readonly SoundResource soundCrabKnocksLegs = addEffect("soundCrabKnocksLegs");
        public static readonly SoundResource soundShellOpens = addEffect("soundShellOpens");
        public static readonly SoundResource soundCorkFlew = addEffect("soundCorkFlew");
        public static readonly SoundResource soundShellFall = addEffect("soundShellFall");
        public static readonly SoundResource soundWhaleLaughs = addEffect("soundWhaleLaughs");
        public static readonly SoundResource soundMonkeySpring = addEffect("soundMonkeySpring");
        public static readonly SoundResource soundOstrishCries = addEffect("soundOstrishCries");
        public static readonly SoundResource soundOstrishHiddenHead = addEffect("soundOstrishHiddenHead");
        public static readonly SoundResource soundMonkeyRide = addEffect("soundMonkeyRide");
        public static readonly SoundResource soundMonkeyShouts = addEffect("soundMonkeyShouts");
        public static readonly SoundResource soundWoodBreak = addEffect("soundWoodBreak");
        public static readonly SoundResource soundShipSinking = addEffect("soundShipSinking");
        public static readonly SoundResource soundWickBurn = addEffect("soundWickBurn");
        public static readonly SoundResource soundShipShot = addEffect("soundShipShot");
        public static readonly SoundResource soundCannonBroken = addEffect("soundCannonBroken");
        public static readonly SoundResource soundBagpipeBlowingAir = addEffect("soundBagpipeBlowingAir");
        public static readonly SoundResource soundTubeFall = addEffect("soundTubeFall");
        public static readonly SoundResource soundShovel = addEffect("soundShovel");
        public static readonly SoundResource soundElephantTakesNuts = addEffect("soundElephantTakesNuts");
        public static readonly SoundResource soundMonkeyPicksUpCannon = addEffect("soundMonkeyPicksUpCannon");
        public static readonly SoundResource soundElephantCries = addEffect("soundElephantCries");
        public static readonly SoundResource soundCoreFalls = addEffect("soundCoreFalls");
        public static readonly SoundResource soundMonstersOnSwing = addEffect("soundMonstersOnSwing");
        public static readonly SoundResource soundWaterBoiling = addEffect("soundWaterBoiling");
        public static readonly SoundResource soundRain = addEffect("soundRain");
        public static readonly SoundResource soundMetalCover = addEffect("soundMetalCover");
        public static readonly SoundResource soundFlower = addEffect("soundFlower");
        public static readonly SoundResource soundMonstersTogether = addEffect("soundMonstersTogether");
        public static readonly SoundResource soundSwampSquelching = addEffect("soundSwampSquelching");
        public static readonly SoundResource soundElephantPushesTheBasketballNet = addEffect("soundElephantPushesTheBasketballNet");
        public static readonly SoundResource soundGolf = addEffect("soundGolf");
        public static readonly SoundResource soundFirefliesInJar = addEffect("soundFirefliesInJar");
        public static readonly SoundResource soundAlien = addEffect("soundAlien");
        public static readonly SoundResource soundRamusDraws = addEffect("soundRamusDraws");
        public static readonly SoundResource soundSmallMonsterCries = addEffect("soundSmallMonsterCries");
        public static readonly SoundResource soundSmallMonsterCheery = addEffect("soundSmallMonsterCheery");
        public static readonly SoundResource soundBigMonsterCries = addEffect("soundBigMonsterCries");
        public static readonly SoundResource soundGeyserBubbles = addEffect("soundGeyserBubbles");
        public static readonly SoundResource soundFeatherContact = addEffect("soundFeatherContact");
        public static readonly SoundResource soundFeatherFall = addEffect("soundFeatherFall");
        public static readonly SoundResource soundBirdFrightened = addEffect("soundBirdFrightened");
        public static readonly SoundResource soundBallFlies = addEffect("soundBallFlies");
        public static readonly SoundResource soundGolfWin = addEffect("soundGolfWin");
        public static readonly SoundResource soundElephantInPool = addEffect("soundElephantInPool");
        public static readonly SoundResource soundWaterSplash = addEffect("soundWaterSplash");
        public static readonly SoundResource soundTurtle = addEffect("soundTurtle");
        public static readonly SoundResource soundFallStoneQuietly = addEffect("soundFallStoneQuietly");
        public static readonly SoundResource soundSmallTurtle = addEffect("soundSmallTurtle");
        public static readonly SoundResource soundPumpAir = addEffect("soundPumpAir");
        public static readonly SoundResource soundPump = addEffect("soundPump");
        public static readonly SoundResource soundClickonGeyser = addEffect("soundClickonGeyser");
        public static readonly SoundResource soundBigMonsterSmiles = addEffect("soundBigMonsterSmiles");
        public static readonly SoundResource soundMonkeysFrighten = addEffect("soundMonkeysFrighten");
        public static readonly SoundResource soundTutorial = addEffect("soundTutorial");
        public static readonly SoundResource soundFallWardrobe = addEffect("soundFallWardrobe");
        public static readonly SoundResource soundOpenWardrobeDoor = addEffect("soundOpenWardrobeDoor");
        public static readonly SoundResource soundIntroHit = addEffect("soundIntroHit");
        public static readonly SoundResource soundIntroBoyLooks = addEffect("soundIntroBoyLooks");
        public static readonly SoundResource soundComedyStarIntro = addEffect("soundComedyStarIntro");
        public static readonly SoundResource soundIntroBoyTakesBall = addEffect("soundIntroBoyTakesBall");
        public static readonly SoundResource soundIntroMonsterLooks = addEffect("soundIntroMonsterLooks");
        public static readonly SoundResource soundIntroBoySmiles = addEffect("soundIntroBoySmiles");
        public static readonly SoundResource soundCatPlayOnTheBucket = addEffect("soundCatPlayOnTheBucket");
        public static readonly SoundResource soundDogPlayOnTheCubes = addEffect("soundDogPlayOnTheCubes");
        public static readonly SoundResource soundBoyPlayOnThePipe = addEffect("soundBoyPlayOnThePipe");
        public static readonly SoundResource soundAlienPlayOnTheLamp = addEffect("soundAlienPlayOnTheLamp");
        /// <summary>
        /// The five bonus-level note effects each map to their own "sounds/soundBonusLevel…" path
        /// and key. They are distinct resources from the similarly named note effects declared
        /// earlier.
        /// </summary>
        public static readonly SoundResource soundBonusLevelFa = addEffect("soundBonusLevelFa");
        public static readonly SoundResource soundBonusLevelSol = addEffect("soundBonusLevelSol");
        public static readonly SoundResource soundBonusLevelMi = addEffect("soundBonusLevelMi");
        public static readonly SoundResource soundBonusLevelRe = addEffect("soundBonusLevelRe");
        public static readonly SoundResource soundBonusLevelDo = addEffect("soundBonusLevelDo");
        public static readonly SoundResource soundBoyCheery = addEffect("soundBoyCheery");
        public static readonly SoundResource soundFishSong = addEffect("soundFishSong");
        /// <summary>
        /// The lake note effects follow the same one-name, one-path, one-key pattern as the other
        /// note groups.
        /// </summary>
        public static readonly SoundResource soundLakeDo = addEffect("soundLakeDo");
        public static readonly SoundResource soundLakeRe = addEffect("soundLakeRe");
        public static readonly SoundResource soundLakeMi = addEffect("soundLakeMi");
        public static readonly SoundResource soundLakeFa = addEffect("soundLakeFa");
        public static readonly SoundResource soundLakeSol = addEffect("soundLakeSol");
        public static readonly SoundResource soundMissFire = addEffect("soundMissFire");
        /// <summary>
        /// The numbered ostrich cries are separate registrations alongside soundOstrishCries. Each
        /// suffix yields its own path and dictionary key.
        /// </summary>
        public static readonly SoundResource soundOstrishCries2 = addEffect("soundOstrishCries2");
        public static readonly SoundResource soundOstrishCries3 = addEffect("soundOstrishCries3");
        public static readonly SoundResource soundOstrishCries4 = addEffect("soundOstrishCries4");
        public static readonly SoundResource soundOstrishCries5 = addEffect("soundOstrishCries5");
        public static readonly SoundResource soundOstrishCries6 = addEffect("soundOstrishCries6");

        /// <summary>
        /// Shared factory for every effect field. It works only because effectsBundle and
        /// gameEffects are initialized earlier in the class. defaultVolume falls back to 1 unless a
        /// caller passes a value, as the small-birds effect does with 0.8f. Passing the same name
        /// twice would replace the first dictionary entry with the second resource, while both
        /// would already have been handed to effectsBundle.
        /// </summary>
        private static SoundResource addEffect(string name, float defaultVolume = 1)
        {
            // The resource path is the "sounds/" prefix joined to the name with nothing between
            // them. For example, "soundRain" gives "sounds/soundRain".
            var source = "sounds/" + name;
            var effect = new SoundResource(source);
            // The volume is set on the resource before it is added to the bundle, so the bundle
            // receives it already configured.
            effect.defaultVolume = defaultVolume;
            // Registration in the shared bundle happens here, at static-initialization time.
            // Simply declaring a field is enough to include the effect in effectsBundle.
            effectsBundle.addResource(effect);
            // The indexer assignment adds the key, or replaces an existing value if the key is
            // already present, so a repeated name does not throw here.
            gameEffects[name] = effect;
            // The same instance is returned and stored in the calling field, so the field, the
            // bundle and the dictionary share one object.
            return effect;
        }

        /// <summary>
        /// Extension method that lets callers write soundClick.play() instead of going through the
        /// application object. It adds no logic of its own and hands the resource straight on.
        /// </summary>
        public static void play(this SoundResource resource)
        {
            // Dereferences Application.instance and its effects member on every call, so these
            // must already be assigned when an effect is first played, or the call throws a
            // NullReferenceException.
            Application.instance.effects.play(resource);
        }
    }
}
