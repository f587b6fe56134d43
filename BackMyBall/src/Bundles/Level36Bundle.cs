/*
 * Declares the movie-clip resources for one level. Each resource pairs a content path under
 * pack_2/Level36Bundle with a deferred list of the resources it needs. The static constructor
 * builds every resource once, and the static fields give the rest of the game access to them.
 * Dependency lists are lambdas that return object arrays, so they can name fields of this class
 * that are assigned later, as well as fields of Pack2Bundle, CommonItemsBundle and
 * InterfaceBundle. Every clip here except mcCharPathLevel36 and mcLevel36HitArea can be reached
 * from mcLevel36, either directly or through intermediate clips.
 */
namespace BackMyBall.Bundles
{
    using ActionLib.Engine.Resources;

    /// <summary>
    /// Instances carry no state of their own; everything that matters is held in the static fields
    /// below, which are shared by all instances.
    /// </summary>
    public class Level36Bundle : ContentBundle
    {
        /// <summary>
        /// C# runs the static constructor before the first access to any of these fields, so code
        /// outside the class never sees them null. Code running inside the constructor can still
        /// read a field that has not been assigned yet; that is why each dependency list is wrapped
        /// in a lambda.
        /// </summary>
        public static readonly MovieClipResource mcBirdFlyToTheBladder;
        public static readonly MovieClipResource mcBirdFlyToTheBladderFear;
        public static readonly MovieClipResource mcBubbleKrater;
        public static readonly MovieClipResource mcBubbleKraterBubbleMov;
        public static readonly MovieClipResource mcBubbleKraterBubbleMov2;
        public static readonly MovieClipResource mcBubbleKraterBubbleMov3;
        public static readonly MovieClipResource mcBubbleKraterBubbleMovNegro3;
        public static readonly MovieClipResource mcBubbleKraterBubbleNegroMov;
        public static readonly MovieClipResource mcBubbleKraterBubbleQuillsMov;
        public static readonly MovieClipResource mcBubblesMovpack2;
        public static readonly MovieClipResource mcBubl1pack2;
        public static readonly MovieClipResource mcBubl2pack2;
        public static readonly MovieClipResource mcCandystarFlyUp36;
        public static readonly MovieClipResource mcKrater1;
        public static readonly MovieClipResource mcKrater2;
        public static readonly MovieClipResource mcKrater2Click;
        public static readonly MovieClipResource mcKrater3;
        public static readonly MovieClipResource mcKraterMudGeyser;
        public static readonly MovieClipResource mcKraterSteam;
        public static readonly MovieClipResource mcMonsrykBodyNegro;
        public static readonly MovieClipResource mcMonsrykBodyQuills;
        public static readonly MovieClipResource mcMonsrykBodyQuillsBack;
        public static readonly MovieClipResource mcMonstricAlarmNegro;
        public static readonly MovieClipResource mcMonstricAlarmQulls;
        public static readonly MovieClipResource mcMonstricGoingToTheKrater2;
        public static readonly MovieClipResource mcMonstricGoingToTheKrater3;
        public static readonly MovieClipResource mcMonstricJumpLeftBack;
        public static readonly MovieClipResource mcMonstricJumpLeftBackNegro;
        public static readonly MovieClipResource mcMonstricJumpLeftBackQulles;
        public static readonly MovieClipResource mcMonstricJumpRightBack;
        public static readonly MovieClipResource mcMonstricJumpRightBackNegro;
        public static readonly MovieClipResource mcMonstricJumpRightBackQulles;
        public static readonly MovieClipResource mcMonstricNegro;
        public static readonly MovieClipResource mcMonstricNegroGoingToTheKrater2;
        public static readonly MovieClipResource mcMonstricNegroStepForwardLeft;
        public static readonly MovieClipResource mcMonstricQuills;
        public static readonly MovieClipResource mcMonstricQullsGoingToTheKrater2;
        public static readonly MovieClipResource mcMonstricStepLeftBack;
        public static readonly MovieClipResource mcMonstricStepLeftBackNegro;
        public static readonly MovieClipResource mcMonstricStepLeftBackQulls;
        public static readonly MovieClipResource mcMonstricStepRightBackNegro;
        public static readonly MovieClipResource mcMonstricStepRightBackQulls;
        public static readonly MovieClipResource mcMonstrikFlyAway;
        public static readonly MovieClipResource mcQuillsCling;
        public static readonly MovieClipResource mcQuillsClingContinue;
        public static readonly MovieClipResource mcQuillsDown;
        /// <summary>
        /// These three paths sit directly under pack_2/Level36Bundle; every other path in this
        /// class adds an animations segment.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel36;
        public static readonly MovieClipResource mcLevel36;
        public static readonly MovieClipResource mcLevel36HitArea;

        /// <summary>
        /// All fields are static readonly, so this static constructor is the only place they can be
        /// assigned, and it runs once per process. Each block follows the same three steps: build
        /// the resource from its content path, attach its depends lambda, then publish it to the
        /// field. Reordering the blocks is harmless as long as every dependency stays inside a
        /// lambda.
        /// </summary>
        static Level36Bundle()
        {
            // This first block only reaches into Pack2Bundle, so its dependency list does not rely
            // on this class's construction order.
            MovieClipResource resource1 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBirdFlyToTheBladder");
            // Reading Pack2Bundle fields inside the lambda triggers that class's static
            // initialization only when the lambda is called. Level36Bundle's own initialization
            // does not trigger it.
            resource1.depends = () => new object[] { Pack2Bundle.spLeftRedWing, Pack2Bundle.spBrownBirdBody, Pack2Bundle.spRightRedWing, Pack2Bundle.mcBirdBeak, Pack2Bundle.mcBirdFlyRight };
            mcBirdFlyToTheBladder = resource1;
            MovieClipResource resource2 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBirdFlyToTheBladderFear");
            // This list matches the one for mcBirdFlyToTheBladder, plus spEyeBird at the end.
            resource2.depends = () => new object[] { Pack2Bundle.spLeftRedWing, Pack2Bundle.spBrownBirdBody, Pack2Bundle.spRightRedWing, Pack2Bundle.mcBirdBeak, Pack2Bundle.mcBirdFlyRight, Pack2Bundle.spEyeBird };
            mcBirdFlyToTheBladderFear = resource2;
            MovieClipResource resource3 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKrater");
            // mcKrater1 is not assigned until further down the constructor. The lambda reads the
            // field each time it is called, not when it is created, so a call after construction
            // returns the krater resource. A call made before that assignment would put null in
            // the array.
            resource3.depends = () => new object[] { mcKrater1 };
            mcBubbleKrater = resource3;
            MovieClipResource resource4 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKraterBubbleMov");
            // The anonymous-delegate form behaves the same as the arrow lambdas. Each call builds
            // and returns a new five-element array.
            resource4.depends = delegate {
                return new object[] { 
                    mcKrater1, Pack2Bundle.mcMonstricHelmetSit, mcMonstricStepLeftBack, mcBubl2pack2, mcMonstricJumpLeftBack
                 };
            };
            mcBubbleKraterBubbleMov = resource4;
            MovieClipResource resource5 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKraterBubbleMov2");
            // This is a two-level chain. mcBubbleKraterBubbleQuillsMov in turn lists the three
            // quill-variant monstric clips, so those are reached through it rather than listed
            // here.
            resource5.depends = () => new object[] { mcBubbleKraterBubbleQuillsMov, mcBubl2pack2 };
            mcBubbleKraterBubbleMov2 = resource5;
            MovieClipResource resource6 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKraterBubbleMov3");
            // This list mixes local clips (mcKrater1, mcBubl2pack2) with Pack2Bundle clips for the
            // sitting and alarm poses.
            resource6.depends = () => new object[] { mcKrater1, Pack2Bundle.mcMonstricHelmetSit, mcBubl2pack2, Pack2Bundle.mcMonstricAlarm };
            mcBubbleKraterBubbleMov3 = resource6;
            MovieClipResource resource7 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKraterBubbleMovNegro3");
            // This is the counterpart of mcBubbleKraterBubbleMov3. mcMonstricNegro replaces
            // Pack2Bundle.mcMonstricHelmetSit, and mcMonstricAlarmNegro replaces
            // Pack2Bundle.mcMonstricAlarm; mcKrater1 and mcBubl2pack2 are unchanged.
            resource7.depends = () => new object[] { mcKrater1, mcMonstricNegro, mcBubl2pack2, mcMonstricAlarmNegro };
            mcBubbleKraterBubbleMovNegro3 = resource7;
            MovieClipResource resource8 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKraterBubbleNegroMov");
            // This mirrors mcBubbleKraterBubbleMov entry for entry, with the Negro body, step and
            // jump clips in place of the helmet-sit, step and jump clips.
            resource8.depends = delegate {
                return new object[] { 
                    mcKrater1, mcMonstricNegro, mcMonstricStepLeftBackNegro, mcBubl2pack2, mcMonstricJumpLeftBackNegro
                 };
            };
            mcBubbleKraterBubbleNegroMov = resource8;
            MovieClipResource resource9 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubbleKraterBubbleQuillsMov");
            // Each of the three entries is a quill-variant clip assigned further down, so this
            // list depends on the lambda being called late.
            resource9.depends = () => new object[] { mcMonstricQuills, mcMonstricStepLeftBackQulls, mcMonstricJumpLeftBackQulles };
            mcBubbleKraterBubbleQuillsMov = resource9;
            MovieClipResource resource10 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubblesMovpack2");
            // The list contains only Pack2Bundle sprites and nothing from this class.
            resource10.depends = () => new object[] { Pack2Bundle.spSoapBubble, Pack2Bundle.spBubble3, Pack2Bundle.spBubble2 };
            mcBubblesMovpack2 = resource10;
            MovieClipResource resource11 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubl1pack2");
            // mcBubl1pack2 and mcBubl2pack2 list the same two reflex sprites and differ only in
            // their first entry: spForBublUp1 here and spForBublup2 below, with the names cased
            // differently.
            resource11.depends = () => new object[] { Pack2Bundle.spForBublUp1, CommonItemsBundle.spReflex, CommonItemsBundle.spReflex2 };
            mcBubl1pack2 = resource11;
            MovieClipResource resource12 = new MovieClipResource("pack_2/Level36Bundle/animations/mcBubl2pack2");
            resource12.depends = () => new object[] { Pack2Bundle.spForBublup2, CommonItemsBundle.spReflex, CommonItemsBundle.spReflex2 };
            mcBubl2pack2 = resource12;
            MovieClipResource resource13 = new MovieClipResource("pack_2/Level36Bundle/animations/mcCandystarFlyUp36");
            // InterfaceBundle.mcCandyStarStatic is listed here and again directly by mcLevel36, so
            // the same resource is reached on two branches.
            resource13.depends = () => new object[] { mcBubl1pack2, InterfaceBundle.mcCandyStarStatic };
            mcCandystarFlyUp36 = resource13;
            MovieClipResource resource14 = new MovieClipResource("pack_2/Level36Bundle/animations/mcKrater1");
            // mcKrater1 and mcKrater2 have identical dependency lists; only their content paths
            // differ.
            resource14.depends = () => new object[] { Pack2Bundle.spKrater, CommonItemsBundle.spSmallRoundShadow };
            mcKrater1 = resource14;
            MovieClipResource resource15 = new MovieClipResource("pack_2/Level36Bundle/animations/mcKrater2");
            resource15.depends = () => new object[] { Pack2Bundle.spKrater, CommonItemsBundle.spSmallRoundShadow };
            mcKrater2 = resource15;
            MovieClipResource resource16 = new MovieClipResource("pack_2/Level36Bundle/animations/mcKrater2Click");
            // spSmallRoundShadow is listed here directly and is also reached through mcKrater2,
            // whose own list contains it.
            resource16.depends = () => new object[] { mcKrater2, CommonItemsBundle.spSmallRoundShadow };
            mcKrater2Click = resource16;
            MovieClipResource resource17 = new MovieClipResource("pack_2/Level36Bundle/animations/mcKrater3");
            // This list has the same sprites as mcKrater1 and mcKrater2, plus spForKrater3.
            resource17.depends = () => new object[] { Pack2Bundle.spKrater, Pack2Bundle.spForKrater3, CommonItemsBundle.spSmallRoundShadow };
            mcKrater3 = resource17;
            MovieClipResource resource18 = new MovieClipResource("pack_2/Level36Bundle/animations/mcKraterMudGeyser");
            // mcKraterMudGeyser's only dependency is mcKrater3, which is assigned before this
            // block. It is reached from mcLevel36 only through this clip.
            resource18.depends = () => new object[] { mcKrater3 };
            mcKraterMudGeyser = resource18;
            MovieClipResource resource19 = new MovieClipResource("pack_2/Level36Bundle/animations/mcKraterSteam");
            // mcKraterSteam needs one CommonItemsBundle sprite. The three GoingToTheKrater2 clips
            // reach it.
            resource19.depends = () => new object[] { CommonItemsBundle.spFade15 };
            mcKraterSteam = resource19;
            MovieClipResource resource20 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonsrykBodyNegro");
            // This is the base body clip. mcMonsrykBodyQuills builds on it, and mcMonstricNegro,
            // mcMonstricAlarmNegro and mcMonstricNegroStepForwardLeft reference it.
            resource20.depends = () => new object[] { Pack2Bundle.spMonsrykBodyBackNegro, Pack2Bundle.spMonstrykM };
            mcMonsrykBodyNegro = resource20;
            MovieClipResource resource21 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonsrykBodyQuills");
            // The quills body nests the mcMonsrykBodyNegro clip and adds spQuill, so loading it
            // pulls in that clip's two sprites as well.
            resource21.depends = () => new object[] { mcMonsrykBodyNegro, Pack2Bundle.spQuill };
            mcMonsrykBodyQuills = resource21;
            MovieClipResource resource22 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonsrykBodyQuillsBack");
            // Unlike mcMonsrykBodyQuills, this back-facing version lists spMonsrykBodyBackNegro
            // directly instead of going through mcMonsrykBodyNegro.
            resource22.depends = () => new object[] { Pack2Bundle.spMonsrykBodyBackNegro, Pack2Bundle.spQuill };
            mcMonsrykBodyQuillsBack = resource22;
            MovieClipResource resource23 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricAlarmNegro");
            // The two alarm clips have the same seven entries in the same order. Only the sixth
            // entry, the body clip, differs.
            resource23.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, mcMonsrykBodyNegro, Pack2Bundle.spMonstrykEye };
            mcMonstricAlarmNegro = resource23;
            MovieClipResource resource24 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricAlarmQulls");
            resource24.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, mcMonsrykBodyQuills, Pack2Bundle.spMonstrykEye };
            mcMonstricAlarmQulls = resource24;
            MovieClipResource resource25 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricGoingToTheKrater2");
            // This is the helmet version of the walk to krater 2. It uses Pack2Bundle clips for
            // the sit, step-back-right and alarm poses, and local clips for the krater, the jump
            // and the steam.
            resource25.depends = delegate {
                return new object[] { 
                    mcKrater2, CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcMonstricHelmetSit, Pack2Bundle.mcMonstricStepBackRight, mcMonstricJumpRightBack, mcKraterSteam, Pack2Bundle.mcMonstricAlarm
                 };
            };
            mcMonstricGoingToTheKrater2 = resource25;
            MovieClipResource resource26 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricGoingToTheKrater3");
            // Along with the krater and step clips, this list names eight spMudGeyser sprites in
            // the order 1, 2, 3, 6, 4, 7, 5, 8. It also names two Negro clips assigned further
            // down.
            resource26.depends = delegate {
                return new object[] { 
                    Pack2Bundle.mcMonstricHelmetSit, mcKrater3, Pack2Bundle.mcMonstricStepBackRight, Pack2Bundle.spMudGeyser1, Pack2Bundle.spMudGeyser2, Pack2Bundle.spMudGeyser3, Pack2Bundle.spMudGeyser6, Pack2Bundle.spMudGeyser4, Pack2Bundle.spMudGeyser7, Pack2Bundle.spMudGeyser5, Pack2Bundle.spMudGeyser8, mcMonstricNegro, mcMonstricNegroStepForwardLeft
                 };
            };
            mcMonstricGoingToTheKrater3 = resource26;
            MovieClipResource resource27 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricJumpLeftBack");
            // Across the jump and step clips, every name containing Left lists spStrangerFoot2,
            // and every name containing Right lists spStrangerFoot.
            resource27.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBack };
            mcMonstricJumpLeftBack = resource27;
            MovieClipResource resource28 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricJumpLeftBackNegro");
            // This list names both spMonsrykBodyBack and spMonsrykBodyBackNegro.
            // mcMonstricJumpRightBackNegro lists only the Negro body sprite.
            resource28.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBack, Pack2Bundle.spMonsrykBodyBackNegro };
            mcMonstricJumpLeftBackNegro = resource28;
            MovieClipResource resource29 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricJumpLeftBackQulles");
            // The Qulles variants swap the body sprite for the mcMonsrykBodyQuillsBack clip, which
            // brings in spQuill along with spMonsrykBodyBackNegro.
            resource29.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, mcMonsrykBodyQuillsBack };
            mcMonstricJumpLeftBackQulles = resource29;
            MovieClipResource resource30 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricJumpRightBack");
            // This has the same shape as mcMonstricJumpLeftBack, with spStrangerFoot in place of
            // spStrangerFoot2.
            resource30.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBack };
            mcMonstricJumpRightBack = resource30;
            MovieClipResource resource31 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricJumpRightBackNegro");
            resource31.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBackNegro };
            mcMonstricJumpRightBackNegro = resource31;
            MovieClipResource resource32 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricJumpRightBackQulles");
            resource32.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, mcMonsrykBodyQuillsBack };
            mcMonstricJumpRightBackQulles = resource32;
            MovieClipResource resource33 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricNegro");
            // mcMonstricNegro and mcMonstricQuills have the same six-entry shape. Each nests its
            // own body clip plus the shared foot, hand, shadow and eye sprites.
            resource33.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, mcMonsrykBodyNegro, Pack2Bundle.spMonstrykEye };
            mcMonstricNegro = resource33;
            MovieClipResource resource34 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricNegroGoingToTheKrater2");
            // This mirrors mcMonstricGoingToTheKrater2 position by position, with Negro clips
            // substituted for the sit, step, jump and alarm entries. mcKrater2, the shadow sprite
            // and mcKraterSteam are kept.
            resource34.depends = delegate {
                return new object[] { 
                    mcKrater2, CommonItemsBundle.spSmallRoundShadow, mcMonstricNegro, mcMonstricStepRightBackNegro, mcMonstricJumpRightBackNegro, mcKraterSteam, mcMonstricAlarmNegro
                 };
            };
            mcMonstricNegroGoingToTheKrater2 = resource34;
            MovieClipResource resource35 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricNegroStepForwardLeft");
            // This is the only forward step in the class. It lists the same parts as
            // mcMonstricNegro, but with spStrangerFoot2 instead of spStrangerFoot.
            resource35.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerFoot2, mcMonsrykBodyNegro, Pack2Bundle.spMonstrykEye };
            mcMonstricNegroStepForwardLeft = resource35;
            MovieClipResource resource36 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricQuills");
            resource36.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, mcMonsrykBodyQuills, Pack2Bundle.spMonstrykEye };
            mcMonstricQuills = resource36;
            MovieClipResource resource37 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricQullsGoingToTheKrater2");
            // This is the quills counterpart of mcMonstricGoingToTheKrater2. Its
            // mcMonstricAlarmQulls entry brings in the quills body chain.
            resource37.depends = delegate {
                return new object[] { 
                    mcKrater2, CommonItemsBundle.spSmallRoundShadow, mcMonstricQuills, mcMonstricStepRightBackQulls, mcMonstricJumpRightBackQulles, mcKraterSteam, mcMonstricAlarmQulls
                 };
            };
            mcMonstricQullsGoingToTheKrater2 = resource37;
            MovieClipResource resource38 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricStepLeftBack");
            // The left-back step has no plain Right counterpart in this class.
            // mcMonstricGoingToTheKrater2 uses Pack2Bundle.mcMonstricStepBackRight instead.
            resource38.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBack };
            mcMonstricStepLeftBack = resource38;
            MovieClipResource resource39 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricStepLeftBackNegro");
            resource39.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBackNegro };
            mcMonstricStepLeftBackNegro = resource39;
            MovieClipResource resource40 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricStepLeftBackQulls");
            resource40.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, mcMonsrykBodyQuillsBack };
            mcMonstricStepLeftBackQulls = resource40;
            MovieClipResource resource41 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricStepRightBackNegro");
            resource41.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBackNegro };
            mcMonstricStepRightBackNegro = resource41;
            MovieClipResource resource42 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstricStepRightBackQulls");
            // spMonsrykBodyBackNegro is listed here directly and also reached through
            // mcMonsrykBodyQuillsBack. mcMonstricStepLeftBackQulls lists only the clip.
            resource42.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBodyBackNegro, mcMonsrykBodyQuillsBack };
            mcMonstricStepRightBackQulls = resource42;
            MovieClipResource resource43 = new MovieClipResource("pack_2/Level36Bundle/animations/mcMonstrikFlyAway");
            // mcMonstrikFlyAway reuses the quills monstric and the same bubble clip that the
            // krater bubble animations use.
            resource43.depends = () => new object[] { mcMonstricQuills, mcBubl2pack2 };
            mcMonstrikFlyAway = resource43;
            MovieClipResource resource44 = new MovieClipResource("pack_2/Level36Bundle/animations/mcQuillsCling");
            // mcQuillsCling and mcQuillsDown have identical lists. mcQuillsClingContinue drops the
            // shadow and keeps only spQuill.
            resource44.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spQuill };
            mcQuillsCling = resource44;
            MovieClipResource resource45 = new MovieClipResource("pack_2/Level36Bundle/animations/mcQuillsClingContinue");
            resource45.depends = () => new object[] { Pack2Bundle.spQuill };
            mcQuillsClingContinue = resource45;
            MovieClipResource resource46 = new MovieClipResource("pack_2/Level36Bundle/animations/mcQuillsDown");
            resource46.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spQuill };
            mcQuillsDown = resource46;
            MovieClipResource resource47 = new MovieClipResource("pack_2/Level36Bundle/mcCharPathLevel36");
            // The lambda returns a zero-length array, not null. This clip has no dependencies but
            // keeps the same delegate shape as the others, and nothing in this class references
            // it.
            resource47.depends = () => new object[0];
            mcCharPathLevel36 = resource47;
            MovieClipResource resource48 = new MovieClipResource("pack_2/Level36Bundle/mcLevel36");
            // This is the root list for the level, with 27 entries: 14 on the first row and 13 on
            // the second. Every clip in this class except mcCharPathLevel36 and mcLevel36HitArea
            // is reachable from it, either listed here or through a chain such as
            // mcKraterMudGeyser to mcKrater3.
            resource48.depends = delegate {
                return new object[] { 
                    mcKraterMudGeyser, mcBubbleKrater, mcBubblesMovpack2, mcBubbleKraterBubbleMov, mcBubbleKraterBubbleNegroMov, Pack2Bundle.mcMonstricHelmetSit, mcBubbleKraterBubbleMov3, Pack2Bundle.mcBirdFlyAlarm, mcBirdFlyToTheBladder, Pack2Bundle.mcBirdStay, Pack2Bundle.mcBirdJumpWithTree, mcBirdFlyToTheBladderFear, mcBubbleKraterBubbleMovNegro3, mcMonstricGoingToTheKrater3, 
                    mcMonstricGoingToTheKrater2, mcMonstricNegroGoingToTheKrater2, mcMonstricQullsGoingToTheKrater2, mcMonstricNegro, mcMonstricQuills, mcQuillsDown, mcQuillsCling, mcQuillsClingContinue, mcKrater2Click, mcBubbleKraterBubbleMov2, mcMonstrikFlyAway, InterfaceBundle.mcCandyStarStatic, mcCandystarFlyUp36
                 };
            };
            // Every field of this class that the mcLevel36 lambda names is assigned above this
            // line. Its list would therefore contain no null entries from this class even if it
            // were called before the constructor finishes.
            mcLevel36 = resource48;
            MovieClipResource resource49 = new MovieClipResource("pack_2/Level36Bundle/mcLevel36HitArea");
            // The hit area depends only on CommonItemsBundle.spHitArea and sits outside the
            // mcLevel36 graph.
            resource49.depends = () => new object[] { CommonItemsBundle.spHitArea };
            mcLevel36HitArea = resource49;
        }

        /// <summary>
        /// The instance constructor sets nothing; all resources are static fields that the static
        /// constructor fills.
        /// </summary>
        public Level36Bundle()
        {
        }
    }
}
