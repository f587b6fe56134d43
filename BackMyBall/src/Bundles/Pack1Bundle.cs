/*
 * Declares a content bundle whose static fields name the art assets of pack one. Sprites are given
 * by a path string alone, and movie clips by a path string plus a lambda, assigned to depends,
 * that returns the sprites, clips and CommonItemsBundle entries listed for that clip. Static
 * initializers create each resource object once, in textual order, before the fields are first
 * used. Because every clip's list is built by a lambda rather than an array made at initialization
 * time, a clip can name fields declared far below it, and the lists are read only when something
 * invokes depends. Clips can list other clips, so following the lists gives chains up to three
 * levels deep.
 */
namespace BackMyBall.Bundles {
    using ActionLib.Engine.Resources;
    
    
    /// <summary>
    /// Derives from ContentBundle and adds no instance state: every resource is a static readonly
    /// field, shared by all instances and reachable as Pack1Bundle.name without creating one.
    /// Readonly fixes which object each field refers to once initialization has run; it does not
    /// stop code from changing members of that object, such as reassigning a clip's depends.
    /// </summary>
    public class Pack1Bundle : ContentBundle {
        
        /// <summary>
        /// Public and parameterless, with an empty body, so an instance carries only what the
        /// ContentBundle base constructor sets up; nothing here reads or changes the static
        /// resource fields.
        /// </summary>
        public Pack1Bundle() {
        }
        
        /// <summary>
        /// Lists spAntena, spAntena2 and spAntena1, all declared in the sprite block further down.
        /// Static field initializers run top to bottom, so an array built eagerly at this point
        /// would hold three nulls. The lambda reads the fields only when invoked, by which time
        /// they are set. The object initializer assigns depends after the MovieClipResource
        /// constructor returns, so that constructor cannot call it. Keep depends as a lambda
        /// whenever entries are added or fields are moved.
        /// </summary>
        public static readonly MovieClipResource mcAntena = new MovieClipResource("pack_1/Pack1Bundle/animations/mcAntena") { depends = () => new object[] {
                    spAntena,
                    spAntena2,
                    spAntena1} };
        
        /// <summary>
        /// Mixes two CommonItemsBundle sprites, one local sprite and two local clips. Followed one
        /// level further, mcEmptyAuarium adds spEmptyAuarium and mcFishMov adds spFish, giving 7
        /// distinct resources in all. Reading CommonItemsBundle fields inside the lambda means that
        /// class's static fields must be usable at the time depends is called, not when this class
        /// initializes.
        /// </summary>
        public static readonly MovieClipResource mcAquariumWithFish = new MovieClipResource("pack_1/Pack1Bundle/animations/mcAquariumWithFish") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    CommonItemsBundle.spWater,
                    mcEmptyAuarium,
                    spBlueBubble,
                    mcFishMov} };
        
        /// <summary>
        /// Has exactly the same one-entry list as mcArrowHint, spArrow; the two clips differ only
        /// in their paths. Each call to the lambda builds a new array, so a caller that edits the
        /// returned array does not change what later calls return.
        /// </summary>
        public static readonly MovieClipResource mcArrow2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcArrow2") { depends = () => new object[] {
                    spArrow} };
        
        /// <summary>
        /// Shares spArrow with mcArrow2, so replacing or renaming that sprite affects both arrow
        /// clips at once.
        /// </summary>
        public static readonly MovieClipResource mcArrowHint = new MovieClipResource("pack_1/Pack1Bundle/animations/mcArrowHint") { depends = () => new object[] {
                    spArrow} };
        
        /// <summary>
        /// Pairs the shared small round shadow from CommonItemsBundle with spKaktus; spKaktus
        /// appears in no other list in this class.
        /// </summary>
        public static readonly MovieClipResource mcBlackKaktusClickAnimation = new MovieClipResource("pack_1/Pack1Bundle/animations/mcBlackKaktusClickAnimation") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spKaktus} };
        
        /// <summary>
        /// Single-entry list; spBlackPicturePart is listed by no other clip here.
        /// </summary>
        public static readonly MovieClipResource mcBlackPicture = new MovieClipResource("pack_1/Pack1Bundle/animations/mcBlackPicture") { depends = () => new object[] {
                    spBlackPicturePart} };
        
        /// <summary>
        /// The lambda returns spBubble3 before spBubble2, so code that walks the array sees them in
        /// that order rather than by number.
        /// </summary>
        public static readonly MovieClipResource mcBubblesMov = new MovieClipResource("pack_1/Pack1Bundle/animations/mcBubblesMov") { depends = () => new object[] {
                    spSoapBubble,
                    spBubble3,
                    spBubble2} };
        
        /// <summary>
        /// One local sprite plus two reflex sprites taken from CommonItemsBundle; only the first
        /// entry lives under this bundle's path.
        /// </summary>
        public static readonly MovieClipResource mcBubl1 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcBubl1") { depends = () => new object[] {
                    spForBubl1,
                    CommonItemsBundle.spReflex,
                    CommonItemsBundle.spReflex2} };
        
        /// <summary>
        /// Lists mcTrainWheelMov, a clip that mcCarriage2 and mcLocomotiv also list. Followed one
        /// level, that clip adds spTrainWheel, so this carriage reaches 4 distinct resources: the
        /// shadow, spCarriageBody, mcTrainWheelMov and spTrainWheel.
        /// </summary>
        public static readonly MovieClipResource mcCarriage = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCarriage") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCarriageBody,
                    mcTrainWheelMov} };
        
        /// <summary>
        /// Same three entries in the same order as mcCarriage; only the path differs, so a change
        /// to either list should be checked against the other.
        /// </summary>
        public static readonly MovieClipResource mcCarriage2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCarriage2") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCarriageBody,
                    mcTrainWheelMov} };
        
        /// <summary>
        /// Six entries, one of them the nested clip mcCatsPupils. Followed one level, that clip
        /// adds CommonItemsBundle.spPupil1, giving 7 distinct resources.
        /// </summary>
        public static readonly MovieClipResource mcCatRunning = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatRunning") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCatsTail,
                    spCatsPaw,
                    spCatsBody,
                    mcCatsPupils,
                    spCatsSmile} };
        
        /// <summary>
        /// Uses the numbered variants spCatsTail2, spCatsPaw2 and spCatsBody2, but keeps the same
        /// spCatsSmile and mcCatsPupils as mcCatRunning, and lists smile before pupils, the reverse
        /// of that clip.
        /// </summary>
        public static readonly MovieClipResource mcCatRunning2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatRunning2") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCatsTail2,
                    spCatsPaw2,
                    spCatsBody2,
                    spCatsSmile,
                    mcCatsPupils} };
        
        /// <summary>
        /// One entry, the clip mcCatRunning. Traced fully: mcCatRunning gives 6 entries, and
        /// mcCatsPupils inside it gives spPupil1, so this clip reaches 8 distinct resources through
        /// a three-level chain.
        /// </summary>
        public static readonly MovieClipResource mcCatRunningToTheHole = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatRunningToTheHole") { depends = () => new object[] {
                    mcCatRunning} };
        
        /// <summary>
        /// Mirrors mcCatRunningToTheHole but points at mcCatRunning2, so it reaches the numbered
        /// tail, paw and body sprites instead of the plain ones.
        /// </summary>
        public static readonly MovieClipResource mcCatRunningToTheLeftHole = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatRunningToTheLeftHole") { depends = () => new object[] {
                    mcCatRunning2} };
        
        /// <summary>
        /// At 8 entries, the longest list in this class, and the only one that names spCatsMouth.
        /// It combines the sprites of mcCatRunning with spCatsEyelids and spCatsMouth.
        /// </summary>
        public static readonly MovieClipResource mcCatShowVoice = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatShowVoice") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCatsTail,
                    spCatsPaw,
                    spCatsBody,
                    spCatsSmile,
                    spCatsEyelids,
                    mcCatsPupils,
                    spCatsMouth} };
        
        /// <summary>
        /// Uses spCatBack in place of spCatsBody and lists neither the smile nor the pupils clip;
        /// tail and paw are the same sprites the running clip uses.
        /// </summary>
        public static readonly MovieClipResource mcCatSitBack = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatSitBack") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCatsTail,
                    spCatsPaw,
                    spCatBack} };
        
        /// <summary>
        /// Shares spCatsEyelids with mcCatShowVoice and, unlike the running clips, lists no pupils
        /// clip.
        /// </summary>
        public static readonly MovieClipResource mcCatSleeping = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatSleeping") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spCatsTail,
                    spCatsPaw,
                    spCatsBody,
                    spCatsEyelids,
                    spCatsSmile} };
        
        /// <summary>
        /// Listed by mcCatRunning, mcCatRunning2, mcCatShowVoice and mcEyeMouse. Its only entry
        /// comes from CommonItemsBundle, so a change to spPupil1 there reaches all four clips
        /// through this one.
        /// </summary>
        public static readonly MovieClipResource mcCatsPupils = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCatsPupils") { depends = () => new object[] {
                    CommonItemsBundle.spPupil1} };
        
        /// <summary>
        /// Lists mcCeilingLampOut, which is declared just below it; the lambda makes that order
        /// harmless. Followed one level, the nested clip adds spChuck and spSwitchOff, giving 5
        /// distinct resources, one of them CommonItemsBundle.spBigRoundShadow.
        /// </summary>
        public static readonly MovieClipResource mcCeilingLampLite = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCeilingLampLite") { depends = () => new object[] {
                    spCeilingLamp,
                    CommonItemsBundle.spBigRoundShadow,
                    mcCeilingLampOut} };
        
        /// <summary>
        /// Nested inside mcCeilingLampLite; both of its sprites are listed by no other clip in this
        /// class.
        /// </summary>
        public static readonly MovieClipResource mcCeilingLampOut = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCeilingLampOut") { depends = () => new object[] {
                    spChuck,
                    spSwitchOff} };
        
        /// <summary>
        /// Names spCrack1 only; the separate spCracks sprite further down is not part of this list.
        /// </summary>
        public static readonly MovieClipResource mcCrack = new MovieClipResource("pack_1/Pack1Bundle/animations/mcCrack") { depends = () => new object[] {
                    spCrack1} };
        
        /// <summary>
        /// Single sprite with a matching name.
        /// </summary>
        public static readonly MovieClipResource mcDarkWindow = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDarkWindow") { depends = () => new object[] {
                    spDarkWindow} };
        
        /// <summary>
        /// mcDogHead, mcDogHead2 and mcDogHeadLay all list the same three sprites in the same
        /// order. spDogPupuls also appears in every other dog clip, seven lists in total.
        /// </summary>
        public static readonly MovieClipResource mcDogHead = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogHead") { depends = () => new object[] {
                    spDogHeadJaw,
                    spDogHead1,
                    spDogPupuls} };
        
        /// <summary>
        /// Identical list to mcDogHead; only the path differs.
        /// </summary>
        public static readonly MovieClipResource mcDogHead2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogHead2") { depends = () => new object[] {
                    spDogHeadJaw,
                    spDogHead1,
                    spDogPupuls} };
        
        /// <summary>
        /// Identical list to mcDogHead; only the path differs.
        /// </summary>
        public static readonly MovieClipResource mcDogHeadLay = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogHeadLay") { depends = () => new object[] {
                    spDogHeadJaw,
                    spDogHead1,
                    spDogPupuls} };
        
        /// <summary>
        /// Uses the spDogHead sprite rather than the mcDogHead clip, and is the only clip listing
        /// spTiloS and spLapa; it lists no spDogBody or spDogLeg.
        /// </summary>
        public static readonly MovieClipResource mcDogJump = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogJump") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spTiloS,
                    spDogTail,
                    spDogHead,
                    spLapa,
                    spDogPupuls} };
        
        /// <summary>
        /// Names spDogPupuls directly and also reaches it through mcDogHead, so a full walk of the
        /// lists meets that sprite twice. Counting each resource once, the walk yields 8: the 6
        /// direct entries plus spDogHeadJaw and spDogHead1.
        /// </summary>
        public static readonly MovieClipResource mcDogMakeNoise = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogMakeNoise") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spDogBody,
                    spDogTail,
                    mcDogHead,
                    spDogPupuls,
                    spDogLeg} };
        
        /// <summary>
        /// Same entries as mcDogMakeNoise except that the head is the spDogHead sprite instead of
        /// the mcDogHead clip, so this list has no nested clip and reaches 6 resources.
        /// </summary>
        public static readonly MovieClipResource mcDogMakeSteps = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogMakeSteps") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spDogBody,
                    spDogTail,
                    spDogHead,
                    spDogPupuls,
                    spDogLeg} };
        
        /// <summary>
        /// The mcDogMakeSteps list with spClosedEyes appended; spClosedEyes is listed by no other
        /// clip.
        /// </summary>
        public static readonly MovieClipResource mcDogStatic = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDogStatic") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spDogBody,
                    spDogTail,
                    spDogHead,
                    spDogPupuls,
                    spDogLeg,
                    spClosedEyes} };
        
        /// <summary>
        /// Single sprite with a matching name.
        /// </summary>
        public static readonly MovieClipResource mcDoubleShelf = new MovieClipResource("pack_1/Pack1Bundle/animations/mcDoubleShelf") { depends = () => new object[] {
                    spDoubleShelf} };
        
        /// <summary>
        /// Nested inside mcAquariumWithFish; the path keeps the Auarium spelling of the field name.
        /// </summary>
        public static readonly MovieClipResource mcEmptyAuarium = new MovieClipResource("pack_1/Pack1Bundle/animations/mcEmptyAuarium") { depends = () => new object[] {
                    spEmptyAuarium} };
        
        /// <summary>
        /// Reuses the cat's pupils clip next to CommonItemsBundle.spEyes, so it reaches 3 resources
        /// including spPupil1.
        /// </summary>
        public static readonly MovieClipResource mcEyeMouse = new MovieClipResource("pack_1/Pack1Bundle/animations/mcEyeMouse") { depends = () => new object[] {
                    CommonItemsBundle.spEyes,
                    mcCatsPupils} };
        
        /// <summary>
        /// Nested inside mcAquariumWithFish, which is declared above it; spFish appears nowhere
        /// else.
        /// </summary>
        public static readonly MovieClipResource mcFishMov = new MovieClipResource("pack_1/Pack1Bundle/animations/mcFishMov") { depends = () => new object[] {
                    spFish} };
        
        /// <summary>
        /// Single sprite with a matching name.
        /// </summary>
        public static readonly MovieClipResource mcGap = new MovieClipResource("pack_1/Pack1Bundle/animations/mcGap") { depends = () => new object[] {
                    spGap} };
        
        /// <summary>
        /// Five sprites. spLampStand and spLampTop are shared with mcLamp, and spLampInside with
        /// mcLampWithLamp, so changes to those sprites reach more than one lamp.
        /// </summary>
        public static readonly MovieClipResource mcHighLamp = new MovieClipResource("pack_1/Pack1Bundle/animations/mcHighLamp") { depends = () => new object[] {
                    spLampStand,
                    spStand2,
                    spStand,
                    spLampTop,
                    spLampInside} };
        
        /// <summary>
        /// CommonItemsBundle.mcSmoke is a clip, so this list nests one; whatever mcSmoke itself
        /// lists is defined in CommonItemsBundle, not here.
        /// </summary>
        public static readonly MovieClipResource mcKey = new MovieClipResource("pack_1/Pack1Bundle/animations/mcKey") { depends = () => new object[] {
                    spKeySprite,
                    CommonItemsBundle.mcSmoke} };
        
        /// <summary>
        /// Nested inside mcLampWithLamp; spSmallLampSmall is listed only here.
        /// </summary>
        public static readonly MovieClipResource mcLamp = new MovieClipResource("pack_1/Pack1Bundle/animations/mcLamp") { depends = () => new object[] {
                    spSmallLampSmall,
                    spLampStand,
                    spLampTop} };
        
        /// <summary>
        /// Followed one level, mcLamp adds spSmallLampSmall, spLampStand and spLampTop, so this
        /// clip reaches 6 distinct resources.
        /// </summary>
        public static readonly MovieClipResource mcLampWithLamp = new MovieClipResource("pack_1/Pack1Bundle/animations/mcLampWithLamp") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    mcLamp,
                    spLampInside} };
        
        /// <summary>
        /// The only clip naming both wheel clips. Traced: 4 direct entries, plus spTrainWheel from
        /// mcTrainWheelMov and spTrainWheel2 from mcTrainWheel2, giving 6 distinct resources.
        /// </summary>
        public static readonly MovieClipResource mcLocomotiv = new MovieClipResource("pack_1/Pack1Bundle/animations/mcLocomotiv") { depends = () => new object[] {
                    CommonItemsBundle.spSmallRoundShadow,
                    spLocomotiveBody,
                    mcTrainWheelMov,
                    mcTrainWheel2} };
        
        /// <summary>
        /// Lists spGreenScreen and spPoint; neither sprite appears in another list here.
        /// </summary>
        public static readonly MovieClipResource mcMatchAnimation = new MovieClipResource("pack_1/Pack1Bundle/animations/mcMatchAnimation") { depends = () => new object[] {
                    spGreenScreen,
                    spPoint} };
        
        /// <summary>
        /// Single sprite with a matching name.
        /// </summary>
        public static readonly MovieClipResource mcMirror = new MovieClipResource("pack_1/Pack1Bundle/animations/mcMirror") { depends = () => new object[] {
                    spMirror} };
        
        /// <summary>
        /// The lambda returns the arm sprites as 2, 3, 1, not in numeric order.
        /// </summary>
        public static readonly MovieClipResource mcMusicBoxArm2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcMusicBoxArm2") { depends = () => new object[] {
                    spArm2,
                    spArm3,
                    spArm1} };
        
        /// <summary>
        /// Nested inside mcRedDiskPlayFore; spNeedle is its only entry.
        /// </summary>
        public static readonly MovieClipResource mcNeedleFore = new MovieClipResource("pack_1/Pack1Bundle/animations/mcNeedleFore") { depends = () => new object[] {
                    spNeedle} };
        
        /// <summary>
        /// Nested inside mcPipeFore; of the note sprites, only spNote4 and spNote2 are listed, in
        /// that order.
        /// </summary>
        public static readonly MovieClipResource mcNotesFly2Fore = new MovieClipResource("pack_1/Pack1Bundle/animations/mcNotesFly2Fore") { depends = () => new object[] {
                    spNote4,
                    spNote2} };
        
        /// <summary>
        /// Lists the first and third carpet sprites; mcOrangCarpet2 lists both of them plus
        /// spOrangCarpet2.
        /// </summary>
        public static readonly MovieClipResource mcOrangCarpet = new MovieClipResource("pack_1/Pack1Bundle/animations/mcOrangCarpet") { depends = () => new object[] {
                    spOrangCarpet,
                    spOrangCarpet3} };
        
        /// <summary>
        /// Superset of mcOrangCarpet, with spOrangCarpet2 placed between the two sprites they
        /// share.
        /// </summary>
        public static readonly MovieClipResource mcOrangCarpet2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcOrangCarpet2") { depends = () => new object[] {
                    spOrangCarpet,
                    spOrangCarpet2,
                    spOrangCarpet3} };
        
        /// <summary>
        /// Four sprites: the two wing sprites with the second listed first, then body and pupils;
        /// none is shared with another clip.
        /// </summary>
        public static readonly MovieClipResource mcOwlMov2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcOwlMov2") { depends = () => new object[] {
                    spWingMov2,
                    spWingMov1,
                    spBirdBody2,
                    spOwlPupils} };
        
        /// <summary>
        /// Followed one level, mcNotesFly2Fore adds spNote4 and spNote2, so this clip reaches 4
        /// distinct resources.
        /// </summary>
        public static readonly MovieClipResource mcPipeFore = new MovieClipResource("pack_1/Pack1Bundle/animations/mcPipeFore") { depends = () => new object[] {
                    spPipe,
                    mcNotesFly2Fore} };
        
        /// <summary>
        /// Names spGreenDisc next to spRedDiskPlay, and nests mcNeedleFore, which adds spNeedle,
        /// for 4 distinct resources.
        /// </summary>
        public static readonly MovieClipResource mcRedDiskPlayFore = new MovieClipResource("pack_1/Pack1Bundle/animations/mcRedDiskPlayFore") { depends = () => new object[] {
                    spGreenDisc,
                    spRedDiskPlay,
                    mcNeedleFore} };
        
        /// <summary>
        /// Single sprite with a matching name.
        /// </summary>
        public static readonly MovieClipResource mcShtaket = new MovieClipResource("pack_1/Pack1Bundle/animations/mcShtaket") { depends = () => new object[] {
                    spShtaket} };
        
        /// <summary>
        /// One entry comes from CommonItemsBundle and the other, spForTableGr, from this bundle.
        /// </summary>
        public static readonly MovieClipResource mcTableGramoFore = new MovieClipResource("pack_1/Pack1Bundle/animations/mcTableGramoFore") { depends = () => new object[] {
                    CommonItemsBundle.spTabelAquarium,
                    spForTableGr} };
        
        /// <summary>
        /// Listed only by mcLocomotiv.
        /// </summary>
        public static readonly MovieClipResource mcTrainWheel2 = new MovieClipResource("pack_1/Pack1Bundle/animations/mcTrainWheel2") { depends = () => new object[] {
                    spTrainWheel2} };
        
        /// <summary>
        /// Listed by mcCarriage, mcCarriage2 and mcLocomotiv, so the spTrainWheel sprite reaches
        /// all three through this clip.
        /// </summary>
        public static readonly MovieClipResource mcTrainWheelMov = new MovieClipResource("pack_1/Pack1Bundle/animations/mcTrainWheelMov") { depends = () => new object[] {
                    spTrainWheel} };
        
        /// <summary>
        /// The opened clip lists these same three sprites plus spWindowBoy, in a different order:
        /// sill first here, boy first there.
        /// </summary>
        public static readonly MovieClipResource mcWindowWithShuttersClosed = new MovieClipResource("pack_1/Pack1Bundle/animations/mcWindowWithShuttersClosed") { depends = () => new object[] {
                    spPidvikonnuk,
                    spStavnja2,
                    spStavnja} };
        
        /// <summary>
        /// Adds spWindowBoy to the closed clip's three sprites, and lists spStavnja before
        /// spStavnja2, the reverse of the closed clip.
        /// </summary>
        public static readonly MovieClipResource mcWindowWithShuttersOpened = new MovieClipResource("pack_1/Pack1Bundle/animations/mcWindowWithShuttersOpened") { depends = () => new object[] {
                    spWindowBoy,
                    spPidvikonnuk,
                    spStavnja,
                    spStavnja2} };
        
        /// <summary>
        /// Single sprite; spDraperies appears in no other list.
        /// </summary>
        public static readonly MovieClipResource mcWindowsWithDraperiesClosedFore = new MovieClipResource("pack_1/Pack1Bundle/animations/mcWindowsWithDraperiesClosedFore") { depends = () => new object[] {
                    spDraperies} };
        
        /// <summary>
        /// Sprite paths drop the animations segment that clip paths carry, and each SpriteResource
        /// takes only its path, with no depends list. In every declaration here the field name
        /// repeats the last path segment, which keeps a field easy to find from its path.
        /// </summary>
        public static readonly SpriteResource spAir3 = new SpriteResource("pack_1/Pack1Bundle/spAir3");
        
        public static readonly SpriteResource spAir4 = new SpriteResource("pack_1/Pack1Bundle/spAir4");
        
        public static readonly SpriteResource spAlarm = new SpriteResource("pack_1/Pack1Bundle/spAlarm");
        
        /// <summary>
        /// spAntena, spAntena1 and spAntena2 are the three entries of mcAntena at the top of the
        /// class.
        /// </summary>
        public static readonly SpriteResource spAntena = new SpriteResource("pack_1/Pack1Bundle/spAntena");
        
        public static readonly SpriteResource spAntena1 = new SpriteResource("pack_1/Pack1Bundle/spAntena1");
        
        public static readonly SpriteResource spAntena2 = new SpriteResource("pack_1/Pack1Bundle/spAntena2");
        
        public static readonly SpriteResource spAquariumShadow = new SpriteResource("pack_1/Pack1Bundle/spAquariumShadow");
        
        /// <summary>
        /// spArm1 to spArm3 are listed only by mcMusicBoxArm2.
        /// </summary>
        public static readonly SpriteResource spArm1 = new SpriteResource("pack_1/Pack1Bundle/spArm1");
        
        public static readonly SpriteResource spArm2 = new SpriteResource("pack_1/Pack1Bundle/spArm2");
        
        public static readonly SpriteResource spArm3 = new SpriteResource("pack_1/Pack1Bundle/spArm3");
        
        /// <summary>
        /// Listed by both mcArrow2 and mcArrowHint.
        /// </summary>
        public static readonly SpriteResource spArrow = new SpriteResource("pack_1/Pack1Bundle/spArrow");
        
        public static readonly SpriteResource spBack = new SpriteResource("pack_1/Pack1Bundle/spBack");
        
        public static readonly SpriteResource spBallFoot = new SpriteResource("pack_1/Pack1Bundle/spBallFoot");
        
        public static readonly SpriteResource spBath = new SpriteResource("pack_1/Pack1Bundle/spBath");
        
        public static readonly SpriteResource spBathShnoor = new SpriteResource("pack_1/Pack1Bundle/spBathShnoor");
        
        public static readonly SpriteResource spBattery = new SpriteResource("pack_1/Pack1Bundle/spBattery");
        
        public static readonly SpriteResource spBigCube = new SpriteResource("pack_1/Pack1Bundle/spBigCube");
        
        public static readonly SpriteResource spBikeWheel = new SpriteResource("pack_1/Pack1Bundle/spBikeWheel");
        
        /// <summary>
        /// Listed only by mcOwlMov2, together with the wing and owl-pupil sprites.
        /// </summary>
        public static readonly SpriteResource spBirdBody2 = new SpriteResource("pack_1/Pack1Bundle/spBirdBody2");
        
        /// <summary>
        /// The only entry of mcBlackPicture.
        /// </summary>
        public static readonly SpriteResource spBlackPicturePart = new SpriteResource("pack_1/Pack1Bundle/spBlackPicturePart");
        
        public static readonly SpriteResource spBlind = new SpriteResource("pack_1/Pack1Bundle/spBlind");
        
        public static readonly SpriteResource spBlueBaloon = new SpriteResource("pack_1/Pack1Bundle/spBlueBaloon");
        
        /// <summary>
        /// Listed directly by mcAquariumWithFish, not through one of its nested clips.
        /// </summary>
        public static readonly SpriteResource spBlueBubble = new SpriteResource("pack_1/Pack1Bundle/spBlueBubble");
        
        public static readonly SpriteResource spBlueDisc = new SpriteResource("pack_1/Pack1Bundle/spBlueDisc");
        
        public static readonly SpriteResource spBlueDiskPlay = new SpriteResource("pack_1/Pack1Bundle/spBlueDiskPlay");
        
        public static readonly SpriteResource spBlueScreen = new SpriteResource("pack_1/Pack1Bundle/spBlueScreen");
        
        public static readonly SpriteResource spBlueTable = new SpriteResource("pack_1/Pack1Bundle/spBlueTable");
        
        public static readonly SpriteResource spBoneL = new SpriteResource("pack_1/Pack1Bundle/spBoneL");
        
        public static readonly SpriteResource spBonePicturePart = new SpriteResource("pack_1/Pack1Bundle/spBonePicturePart");
        
        public static readonly SpriteResource spBonusLevelPipe1 = new SpriteResource("pack_1/Pack1Bundle/spBonusLevelPipe1");
        
        public static readonly SpriteResource spBonusLevelPipe2 = new SpriteResource("pack_1/Pack1Bundle/spBonusLevelPipe2");
        
        public static readonly SpriteResource spBonusStarForShadowK = new SpriteResource("pack_1/Pack1Bundle/spBonusStarForShadowK");
        
        public static readonly SpriteResource spBook = new SpriteResource("pack_1/Pack1Bundle/spBook");
        
        public static readonly SpriteResource spBook1_1 = new SpriteResource("pack_1/Pack1Bundle/spBook1_1");
        
        public static readonly SpriteResource spBook1_2 = new SpriteResource("pack_1/Pack1Bundle/spBook1_2");
        
        public static readonly SpriteResource spBook1_3 = new SpriteResource("pack_1/Pack1Bundle/spBook1_3");
        
        public static readonly SpriteResource spBook2 = new SpriteResource("pack_1/Pack1Bundle/spBook2");
        
        public static readonly SpriteResource spBook2_1 = new SpriteResource("pack_1/Pack1Bundle/spBook2_1");
        
        public static readonly SpriteResource spBook3 = new SpriteResource("pack_1/Pack1Bundle/spBook3");
        
        public static readonly SpriteResource spBook4 = new SpriteResource("pack_1/Pack1Bundle/spBook4");
        
        public static readonly SpriteResource spBook5 = new SpriteResource("pack_1/Pack1Bundle/spBook5");
        
        public static readonly SpriteResource spBookCase = new SpriteResource("pack_1/Pack1Bundle/spBookCase");
        
        public static readonly SpriteResource spBookOpen = new SpriteResource("pack_1/Pack1Bundle/spBookOpen");
        
        public static readonly SpriteResource spBookOpenLite = new SpriteResource("pack_1/Pack1Bundle/spBookOpenLite");
        
        public static readonly SpriteResource spBottleOfMilk = new SpriteResource("pack_1/Pack1Bundle/spBottleOfMilk");
        
        public static readonly SpriteResource spBow1001 = new SpriteResource("pack_1/Pack1Bundle/spBow1001");
        
        public static readonly SpriteResource spBoyPicture = new SpriteResource("pack_1/Pack1Bundle/spBoyPicture");
        
        public static readonly SpriteResource spBub1 = new SpriteResource("pack_1/Pack1Bundle/spBub1");

        /// <summary>
        /// spBubble2 and spBubble3 are listed, with spSoapBubble, by mcBubblesMov.
        /// </summary>
        public static readonly SpriteResource spBubble2 = new SpriteResource("pack_1/Pack1Bundle/spBubble2");

        public static readonly SpriteResource spBubble3 = new SpriteResource("pack_1/Pack1Bundle/spBubble3");

        public static readonly SpriteResource spBulble = new SpriteResource("pack_1/Pack1Bundle/spBulble");

        public static readonly SpriteResource spCake = new SpriteResource("pack_1/Pack1Bundle/spCake");

        public static readonly SpriteResource spCake2 = new SpriteResource("pack_1/Pack1Bundle/spCake2");

        public static readonly SpriteResource spCarMain = new SpriteResource("pack_1/Pack1Bundle/spCarMain");

        /// <summary>
        /// Shared by mcCarriage and mcCarriage2.
        /// </summary>
        public static readonly SpriteResource spCarriageBody = new SpriteResource("pack_1/Pack1Bundle/spCarriageBody");

        /// <summary>
        /// Listed only by mcCatSitBack; spCatBack2 below is in no list.
        /// </summary>
        public static readonly SpriteResource spCatBack = new SpriteResource("pack_1/Pack1Bundle/spCatBack");

        public static readonly SpriteResource spCatBack2 = new SpriteResource("pack_1/Pack1Bundle/spCatBack2");

        public static readonly SpriteResource spCatShadow = new SpriteResource("pack_1/Pack1Bundle/spCatShadow");

        /// <summary>
        /// Listed by mcCatRunning, mcCatShowVoice and mcCatSleeping; the running variant uses
        /// spCatsBody2 instead.
        /// </summary>
        public static readonly SpriteResource spCatsBody = new SpriteResource("pack_1/Pack1Bundle/spCatsBody");

        public static readonly SpriteResource spCatsBody2 = new SpriteResource("pack_1/Pack1Bundle/spCatsBody2");

        /// <summary>
        /// Listed by mcCatShowVoice and mcCatSleeping.
        /// </summary>
        public static readonly SpriteResource spCatsEyelids = new SpriteResource("pack_1/Pack1Bundle/spCatsEyelids");

        public static readonly SpriteResource spCatsMouth = new SpriteResource("pack_1/Pack1Bundle/spCatsMouth");

        /// <summary>
        /// Listed by mcCatRunning, mcCatShowVoice, mcCatSitBack and mcCatSleeping; mcCatRunning2
        /// uses spCatsPaw2.
        /// </summary>
        public static readonly SpriteResource spCatsPaw = new SpriteResource("pack_1/Pack1Bundle/spCatsPaw");

        public static readonly SpriteResource spCatsPaw2 = new SpriteResource("pack_1/Pack1Bundle/spCatsPaw2");

        /// <summary>
        /// The one cat sprite that both running clips share, also listed by mcCatShowVoice and
        /// mcCatSleeping, four clips in all.
        /// </summary>
        public static readonly SpriteResource spCatsSmile = new SpriteResource("pack_1/Pack1Bundle/spCatsSmile");

        /// <summary>
        /// Same four clips as spCatsPaw; spCatsTail2 below is the running-variant counterpart.
        /// </summary>
        public static readonly SpriteResource spCatsTail = new SpriteResource("pack_1/Pack1Bundle/spCatsTail");

        public static readonly SpriteResource spCatsTail2 = new SpriteResource("pack_1/Pack1Bundle/spCatsTail2");

        /// <summary>
        /// Listed only by mcCeilingLampLite, alongside the big round shadow from CommonItemsBundle.
        /// </summary>
        public static readonly SpriteResource spCeilingLamp = new SpriteResource("pack_1/Pack1Bundle/spCeilingLamp");

        public static readonly SpriteResource spCellClosed = new SpriteResource("pack_1/Pack1Bundle/spCellClosed");

        public static readonly SpriteResource spCellOpened = new SpriteResource("pack_1/Pack1Bundle/spCellOpened");

        public static readonly SpriteResource spCheese = new SpriteResource("pack_1/Pack1Bundle/spCheese");

        /// <summary>
        /// spChuck and spSwitchOff make up mcCeilingLampOut.
        /// </summary>
        public static readonly SpriteResource spChuck = new SpriteResource("pack_1/Pack1Bundle/spChuck");

        public static readonly SpriteResource spClockBase = new SpriteResource("pack_1/Pack1Bundle/spClockBase");

        public static readonly SpriteResource spClockBase2 = new SpriteResource("pack_1/Pack1Bundle/spClockBase2");

        public static readonly SpriteResource spClockBase3 = new SpriteResource("pack_1/Pack1Bundle/spClockBase3");

        public static readonly SpriteResource spClockDownPart = new SpriteResource("pack_1/Pack1Bundle/spClockDownPart");

        public static readonly SpriteResource spClockTime = new SpriteResource("pack_1/Pack1Bundle/spClockTime");

        public static readonly SpriteResource spClosedDoor = new SpriteResource("pack_1/Pack1Bundle/spClosedDoor");

        /// <summary>
        /// Listed only by mcDogStatic.
        /// </summary>
        public static readonly SpriteResource spClosedEyes = new SpriteResource("pack_1/Pack1Bundle/spClosedEyes");

        public static readonly SpriteResource spConfetti = new SpriteResource("pack_1/Pack1Bundle/spConfetti");

        public static readonly SpriteResource spCover = new SpriteResource("pack_1/Pack1Bundle/spCover");

        public static readonly SpriteResource spCovpak = new SpriteResource("pack_1/Pack1Bundle/spCovpak");

        /// <summary>
        /// The only entry of mcCrack.
        /// </summary>
        public static readonly SpriteResource spCrack1 = new SpriteResource("pack_1/Pack1Bundle/spCrack1");

        public static readonly SpriteResource spCracks = new SpriteResource("pack_1/Pack1Bundle/spCracks");

        public static readonly SpriteResource spCube = new SpriteResource("pack_1/Pack1Bundle/spCube");

        public static readonly SpriteResource spCubeFallDown = new SpriteResource("pack_1/Pack1Bundle/spCubeFallDown");

        public static readonly SpriteResource spCvyah = new SpriteResource("pack_1/Pack1Bundle/spCvyah");

        public static readonly SpriteResource spDarkWindow = new SpriteResource("pack_1/Pack1Bundle/spDarkWindow");

        public static readonly SpriteResource spDiePictureL1 = new SpriteResource("pack_1/Pack1Bundle/spDiePictureL1");

        public static readonly SpriteResource spDielamp = new SpriteResource("pack_1/Pack1Bundle/spDielamp");

        public static readonly SpriteResource spDiscoball = new SpriteResource("pack_1/Pack1Bundle/spDiscoball");

        /// <summary>
        /// Listed by mcDogMakeNoise, mcDogMakeSteps and mcDogStatic; mcDogJump lists no body
        /// sprite.
        /// </summary>
        public static readonly SpriteResource spDogBody = new SpriteResource("pack_1/Pack1Bundle/spDogBody");

        public static readonly SpriteResource spDogBody2 = new SpriteResource("pack_1/Pack1Bundle/spDogBody2");

        /// <summary>
        /// Listed by mcDogJump, mcDogMakeSteps and mcDogStatic, while mcDogMakeNoise uses the
        /// mcDogHead clip; the three head clips list spDogHead1 instead.
        /// </summary>
        public static readonly SpriteResource spDogHead = new SpriteResource("pack_1/Pack1Bundle/spDogHead");

        /// <summary>
        /// Together with spDogHeadJaw, forms two of the three entries shared by mcDogHead,
        /// mcDogHead2 and mcDogHeadLay.
        /// </summary>
        public static readonly SpriteResource spDogHead1 = new SpriteResource("pack_1/Pack1Bundle/spDogHead1");

        public static readonly SpriteResource spDogHead2 = new SpriteResource("pack_1/Pack1Bundle/spDogHead2");

        /// <summary>
        /// Listed by the three head clips only, and reached by mcDogMakeNoise through mcDogHead.
        /// </summary>
        public static readonly SpriteResource spDogHeadJaw = new SpriteResource("pack_1/Pack1Bundle/spDogHeadJaw");

        /// <summary>
        /// Listed by mcDogMakeNoise, mcDogMakeSteps and mcDogStatic.
        /// </summary>
        public static readonly SpriteResource spDogLeg = new SpriteResource("pack_1/Pack1Bundle/spDogLeg");

        public static readonly SpriteResource spDogLeg2 = new SpriteResource("pack_1/Pack1Bundle/spDogLeg2");

        /// <summary>
        /// Named by all seven dog clips, directly or through mcDogHead, which makes it the most
        /// widely shared local sprite in this class.
        /// </summary>
        public static readonly SpriteResource spDogPupuls = new SpriteResource("pack_1/Pack1Bundle/spDogPupuls");

        /// <summary>
        /// Listed by every dog clip with a body or jump pose: mcDogJump, mcDogMakeNoise,
        /// mcDogMakeSteps and mcDogStatic.
        /// </summary>
        public static readonly SpriteResource spDogTail = new SpriteResource("pack_1/Pack1Bundle/spDogTail");

        public static readonly SpriteResource spDogTail2 = new SpriteResource("pack_1/Pack1Bundle/spDogTail2");

        public static readonly SpriteResource spDogTongue = new SpriteResource("pack_1/Pack1Bundle/spDogTongue");

        public static readonly SpriteResource spDoorClose = new SpriteResource("pack_1/Pack1Bundle/spDoorClose");

        /// <summary>
        /// The only entry of mcDoubleShelf.
        /// </summary>
        public static readonly SpriteResource spDoubleShelf = new SpriteResource("pack_1/Pack1Bundle/spDoubleShelf");

        /// <summary>
        /// The only entry of mcWindowsWithDraperiesClosedFore.
        /// </summary>
        public static readonly SpriteResource spDraperies = new SpriteResource("pack_1/Pack1Bundle/spDraperies");

        public static readonly SpriteResource spDrop = new SpriteResource("pack_1/Pack1Bundle/spDrop");

        public static readonly SpriteResource spDrumsticks = new SpriteResource("pack_1/Pack1Bundle/spDrumsticks");

        public static readonly SpriteResource spDuck = new SpriteResource("pack_1/Pack1Bundle/spDuck");

        public static readonly SpriteResource spEar = new SpriteResource("pack_1/Pack1Bundle/spEar");

        /// <summary>
        /// The only entry of mcEmptyAuarium, and so reached by mcAquariumWithFish one level down.
        /// </summary>
        public static readonly SpriteResource spEmptyAuarium = new SpriteResource("pack_1/Pack1Bundle/spEmptyAuarium");

        public static readonly SpriteResource spEyeDog = new SpriteResource("pack_1/Pack1Bundle/spEyeDog");

        public static readonly SpriteResource spFireCandle = new SpriteResource("pack_1/Pack1Bundle/spFireCandle");

        /// <summary>
        /// The only entry of mcFishMov.
        /// </summary>
        public static readonly SpriteResource spFish = new SpriteResource("pack_1/Pack1Bundle/spFish");

        public static readonly SpriteResource spFishSiluet = new SpriteResource("pack_1/Pack1Bundle/spFishSiluet");

        public static readonly SpriteResource spFlag = new SpriteResource("pack_1/Pack1Bundle/spFlag");

        public static readonly SpriteResource spFlowerpot = new SpriteResource("pack_1/Pack1Bundle/spFlowerpot");

        public static readonly SpriteResource spFlowerpotCrash = new SpriteResource("pack_1/Pack1Bundle/spFlowerpotCrash");

        public static readonly SpriteResource spForBathTap1 = new SpriteResource("pack_1/Pack1Bundle/spForBathTap1");

        public static readonly SpriteResource spForBathTap2 = new SpriteResource("pack_1/Pack1Bundle/spForBathTap2");

        public static readonly SpriteResource spForBathTap3 = new SpriteResource("pack_1/Pack1Bundle/spForBathTap3");

        public static readonly SpriteResource spForBathTap4 = new SpriteResource("pack_1/Pack1Bundle/spForBathTap4");

        /// <summary>
        /// Listed by mcBubl1 together with the two CommonItemsBundle reflex sprites.
        /// </summary>
        public static readonly SpriteResource spForBubl1 = new SpriteResource("pack_1/Pack1Bundle/spForBubl1");

        public static readonly SpriteResource spForBubl2 = new SpriteResource("pack_1/Pack1Bundle/spForBubl2");

        public static readonly SpriteResource spForCandy = new SpriteResource("pack_1/Pack1Bundle/spForCandy");

        public static readonly SpriteResource spForCandy2 = new SpriteResource("pack_1/Pack1Bundle/spForCandy2");

        public static readonly SpriteResource spForCarrot = new SpriteResource("pack_1/Pack1Bundle/spForCarrot");

        public static readonly SpriteResource spForCarrot2 = new SpriteResource("pack_1/Pack1Bundle/spForCarrot2");

        public static readonly SpriteResource spForDoorsBack1 = new SpriteResource("pack_1/Pack1Bundle/spForDoorsBack1");

        public static readonly SpriteResource spForDoorsBack2 = new SpriteResource("pack_1/Pack1Bundle/spForDoorsBack2");

        public static readonly SpriteResource spForKattle = new SpriteResource("pack_1/Pack1Bundle/spForKattle");

        public static readonly SpriteResource spForKattleB2 = new SpriteResource("pack_1/Pack1Bundle/spForKattleB2");

        public static readonly SpriteResource spForKattleB3 = new SpriteResource("pack_1/Pack1Bundle/spForKattleB3");

        public static readonly SpriteResource spForMirr11 = new SpriteResource("pack_1/Pack1Bundle/spForMirr11");

        public static readonly SpriteResource spForPropeller = new SpriteResource("pack_1/Pack1Bundle/spForPropeller");

        public static readonly SpriteResource spForRedCube = new SpriteResource("pack_1/Pack1Bundle/spForRedCube");

        public static readonly SpriteResource spForRedCube2 = new SpriteResource("pack_1/Pack1Bundle/spForRedCube2");

        /// <summary>
        /// Listed by mcTableGramoFore.
        /// </summary>
        public static readonly SpriteResource spForTableGr = new SpriteResource("pack_1/Pack1Bundle/spForTableGr");

        public static readonly SpriteResource spG = new SpriteResource("pack_1/Pack1Bundle/spG");

        /// <summary>
        /// The only entry of mcGap.
        /// </summary>
        public static readonly SpriteResource spGap = new SpriteResource("pack_1/Pack1Bundle/spGap");

        public static readonly SpriteResource spGlasses = new SpriteResource("pack_1/Pack1Bundle/spGlasses");

        public static readonly SpriteResource spGorshok = new SpriteResource("pack_1/Pack1Bundle/spGorshok");

        public static readonly SpriteResource spGreenBaloon = new SpriteResource("pack_1/Pack1Bundle/spGreenBaloon");

        /// <summary>
        /// Listed by mcRedDiskPlayFore, not by a green disc clip.
        /// </summary>
        public static readonly SpriteResource spGreenDisc = new SpriteResource("pack_1/Pack1Bundle/spGreenDisc");

        public static readonly SpriteResource spGreenDiskPlay = new SpriteResource("pack_1/Pack1Bundle/spGreenDiskPlay");

        /// <summary>
        /// spGreenScreen and spPoint make up mcMatchAnimation.
        /// </summary>
        public static readonly SpriteResource spGreenScreen = new SpriteResource("pack_1/Pack1Bundle/spGreenScreen");

        public static readonly SpriteResource spGunBase = new SpriteResource("pack_1/Pack1Bundle/spGunBase");

        public static readonly SpriteResource spGunFront = new SpriteResource("pack_1/Pack1Bundle/spGunFront");

        public static readonly SpriteResource spGunString = new SpriteResource("pack_1/Pack1Bundle/spGunString");

        public static readonly SpriteResource spGunWheels = new SpriteResource("pack_1/Pack1Bundle/spGunWheels");

        public static readonly SpriteResource spHightWardorbeOpenDoor = new SpriteResource("pack_1/Pack1Bundle/spHightWardorbeOpenDoor");

        public static readonly SpriteResource spHightWardrobeRightDoor = new SpriteResource("pack_1/Pack1Bundle/spHightWardrobeRightDoor");

        public static readonly SpriteResource spHithWardrobeBase = new SpriteResource("pack_1/Pack1Bundle/spHithWardrobeBase");

        public static readonly SpriteResource spHole = new SpriteResource("pack_1/Pack1Bundle/spHole");

        /// <summary>
        /// Listed only by mcBlackKaktusClickAnimation.
        /// </summary>
        public static readonly SpriteResource spKaktus = new SpriteResource("pack_1/Pack1Bundle/spKaktus");

        public static readonly SpriteResource spKaktusShadow = new SpriteResource("pack_1/Pack1Bundle/spKaktusShadow");

        public static readonly SpriteResource spKanat = new SpriteResource("pack_1/Pack1Bundle/spKanat");

        public static readonly SpriteResource spKanat2 = new SpriteResource("pack_1/Pack1Bundle/spKanat2");

        public static readonly SpriteResource spKattleRedLamp = new SpriteResource("pack_1/Pack1Bundle/spKattleRedLamp");

        public static readonly SpriteResource spKattleWater = new SpriteResource("pack_1/Pack1Bundle/spKattleWater");

        public static readonly SpriteResource spKettleFront = new SpriteResource("pack_1/Pack1Bundle/spKettleFront");

        public static readonly SpriteResource spKettleGreenLamp = new SpriteResource("pack_1/Pack1Bundle/spKettleGreenLamp");

        public static readonly SpriteResource spKeyBack = new SpriteResource("pack_1/Pack1Bundle/spKeyBack");

        public static readonly SpriteResource spKeyFromSafe = new SpriteResource("pack_1/Pack1Bundle/spKeyFromSafe");

        /// <summary>
        /// Listed by mcKey with CommonItemsBundle.mcSmoke.
        /// </summary>
        public static readonly SpriteResource spKeySprite = new SpriteResource("pack_1/Pack1Bundle/spKeySprite");

        public static readonly SpriteResource spKranRight = new SpriteResource("pack_1/Pack1Bundle/spKranRight");

        public static readonly SpriteResource spKranRight15 = new SpriteResource("pack_1/Pack1Bundle/spKranRight15");

        public static readonly SpriteResource spKrug1 = new SpriteResource("pack_1/Pack1Bundle/spKrug1");

        public static readonly SpriteResource spKrut = new SpriteResource("pack_1/Pack1Bundle/spKrut");

        public static readonly SpriteResource spLace3 = new SpriteResource("pack_1/Pack1Bundle/spLace3");

        /// <summary>
        /// Listed by mcHighLamp and mcLampWithLamp, but not by mcLamp.
        /// </summary>
        public static readonly SpriteResource spLampInside = new SpriteResource("pack_1/Pack1Bundle/spLampInside");

        public static readonly SpriteResource spLampLite = new SpriteResource("pack_1/Pack1Bundle/spLampLite");

        /// <summary>
        /// Shared by mcHighLamp and mcLamp, and reached by mcLampWithLamp through mcLamp.
        /// </summary>
        public static readonly SpriteResource spLampStand = new SpriteResource("pack_1/Pack1Bundle/spLampStand");

        /// <summary>
        /// Same three lamps as spLampStand: two directly, one through mcLamp.
        /// </summary>
        public static readonly SpriteResource spLampTop = new SpriteResource("pack_1/Pack1Bundle/spLampTop");

        public static readonly SpriteResource spLampshade = new SpriteResource("pack_1/Pack1Bundle/spLampshade");

        /// <summary>
        /// spLapa and spTiloS are listed only by mcDogJump.
        /// </summary>
        public static readonly SpriteResource spLapa = new SpriteResource("pack_1/Pack1Bundle/spLapa");

        public static readonly SpriteResource spLazerPoint = new SpriteResource("pack_1/Pack1Bundle/spLazerPoint");

        public static readonly SpriteResource spLazerRay = new SpriteResource("pack_1/Pack1Bundle/spLazerRay");

        public static readonly SpriteResource spLight = new SpriteResource("pack_1/Pack1Bundle/spLight");

        public static readonly SpriteResource spLiteBo1 = new SpriteResource("pack_1/Pack1Bundle/spLiteBo1");

        public static readonly SpriteResource spLiteFromTheLamp = new SpriteResource("pack_1/Pack1Bundle/spLiteFromTheLamp");

        /// <summary>
        /// Listed only by mcLocomotiv.
        /// </summary>
        public static readonly SpriteResource spLocomotiveBody = new SpriteResource("pack_1/Pack1Bundle/spLocomotiveBody");

        public static readonly SpriteResource spLongCube = new SpriteResource("pack_1/Pack1Bundle/spLongCube");

        public static readonly SpriteResource spLowWardrobeBase = new SpriteResource("pack_1/Pack1Bundle/spLowWardrobeBase");

        public static readonly SpriteResource spLowWardrobeLeftDoor = new SpriteResource("pack_1/Pack1Bundle/spLowWardrobeLeftDoor");

        public static readonly SpriteResource spLowWardrobeLeftOpenDoor = new SpriteResource("pack_1/Pack1Bundle/spLowWardrobeLeftOpenDoor");

        public static readonly SpriteResource spMiddleCube = new SpriteResource("pack_1/Pack1Bundle/spMiddleCube");

        public static readonly SpriteResource spMilkInPlate = new SpriteResource("pack_1/Pack1Bundle/spMilkInPlate");

        public static readonly SpriteResource spMilkLiquid = new SpriteResource("pack_1/Pack1Bundle/spMilkLiquid");

        /// <summary>
        /// The only entry of mcMirror.
        /// </summary>
        public static readonly SpriteResource spMirror = new SpriteResource("pack_1/Pack1Bundle/spMirror");

        public static readonly SpriteResource spMirrorBase = new SpriteResource("pack_1/Pack1Bundle/spMirrorBase");

        public static readonly SpriteResource spMirrorFace = new SpriteResource("pack_1/Pack1Bundle/spMirrorFace");

        public static readonly SpriteResource spMirrorRightDirection = new SpriteResource("pack_1/Pack1Bundle/spMirrorRightDirection");

        public static readonly SpriteResource spMixer = new SpriteResource("pack_1/Pack1Bundle/spMixer");

        public static readonly SpriteResource spMoonLight = new SpriteResource("pack_1/Pack1Bundle/spMoonLight");

        public static readonly SpriteResource spMoonLightInTheDark = new SpriteResource("pack_1/Pack1Bundle/spMoonLightInTheDark");

        public static readonly SpriteResource spMouseBody = new SpriteResource("pack_1/Pack1Bundle/spMouseBody");

        public static readonly SpriteResource spMouseStartBody = new SpriteResource("pack_1/Pack1Bundle/spMouseStartBody");

        public static readonly SpriteResource spMusicBox = new SpriteResource("pack_1/Pack1Bundle/spMusicBox");

        public static readonly SpriteResource spNail = new SpriteResource("pack_1/Pack1Bundle/spNail");

        /// <summary>
        /// The only entry of mcNeedleFore.
        /// </summary>
        public static readonly SpriteResource spNeedle = new SpriteResource("pack_1/Pack1Bundle/spNeedle");

        public static readonly SpriteResource spNoise = new SpriteResource("pack_1/Pack1Bundle/spNoise");

        public static readonly SpriteResource spNote1 = new SpriteResource("pack_1/Pack1Bundle/spNote1");

        public static readonly SpriteResource spNote1001 = new SpriteResource("pack_1/Pack1Bundle/spNote1001");

        /// <summary>
        /// spNote2 and spNote4 are the two entries of mcNotesFly2Fore.
        /// </summary>
        public static readonly SpriteResource spNote2 = new SpriteResource("pack_1/Pack1Bundle/spNote2");

        public static readonly SpriteResource spNote3 = new SpriteResource("pack_1/Pack1Bundle/spNote3");

        public static readonly SpriteResource spNote4 = new SpriteResource("pack_1/Pack1Bundle/spNote4");

        public static readonly SpriteResource spNut = new SpriteResource("pack_1/Pack1Bundle/spNut");

        public static readonly SpriteResource spOfTheTableLegs = new SpriteResource("pack_1/Pack1Bundle/spOfTheTableLegs");

        public static readonly SpriteResource spOil = new SpriteResource("pack_1/Pack1Bundle/spOil");

        public static readonly SpriteResource spOldPlane = new SpriteResource("pack_1/Pack1Bundle/spOldPlane");

        /// <summary>
        /// Shared by mcOrangCarpet and mcOrangCarpet2, as is spOrangCarpet3; spOrangCarpet2 belongs
        /// to the second only.
        /// </summary>
        public static readonly SpriteResource spOrangCarpet = new SpriteResource("pack_1/Pack1Bundle/spOrangCarpet");

        public static readonly SpriteResource spOrangCarpet2 = new SpriteResource("pack_1/Pack1Bundle/spOrangCarpet2");

        public static readonly SpriteResource spOrangCarpet3 = new SpriteResource("pack_1/Pack1Bundle/spOrangCarpet3");

        /// <summary>
        /// Listed only by mcOwlMov2.
        /// </summary>
        public static readonly SpriteResource spOwlPupils = new SpriteResource("pack_1/Pack1Bundle/spOwlPupils");

        public static readonly SpriteResource spOwlSitNearBook = new SpriteResource("pack_1/Pack1Bundle/spOwlSitNearBook");

        public static readonly SpriteResource spPartPipe2 = new SpriteResource("pack_1/Pack1Bundle/spPartPipe2");

        public static readonly SpriteResource spPartPipe3 = new SpriteResource("pack_1/Pack1Bundle/spPartPipe3");

        public static readonly SpriteResource spPartPipe5 = new SpriteResource("pack_1/Pack1Bundle/spPartPipe5");

        public static readonly SpriteResource spPartPipe6 = new SpriteResource("pack_1/Pack1Bundle/spPartPipe6");

        public static readonly SpriteResource spPartTr = new SpriteResource("pack_1/Pack1Bundle/spPartTr");

        public static readonly SpriteResource spPena = new SpriteResource("pack_1/Pack1Bundle/spPena");

        public static readonly SpriteResource spPicture = new SpriteResource("pack_1/Pack1Bundle/spPicture");

        /// <summary>
        /// Listed by both window-shutter clips, together with spStavnja and spStavnja2.
        /// </summary>
        public static readonly SpriteResource spPidvikonnuk = new SpriteResource("pack_1/Pack1Bundle/spPidvikonnuk");

        public static readonly SpriteResource spPieSiluet = new SpriteResource("pack_1/Pack1Bundle/spPieSiluet");

        /// <summary>
        /// Listed by mcPipeFore, next to the nested notes clip.
        /// </summary>
        public static readonly SpriteResource spPipe = new SpriteResource("pack_1/Pack1Bundle/spPipe");

        public static readonly SpriteResource spPlane = new SpriteResource("pack_1/Pack1Bundle/spPlane");

        public static readonly SpriteResource spPlashkaBlur = new SpriteResource("pack_1/Pack1Bundle/spPlashkaBlur");

        public static readonly SpriteResource spPlashkaForAqv = new SpriteResource("pack_1/Pack1Bundle/spPlashkaForAqv");

        public static readonly SpriteResource spPlashkaForTrain = new SpriteResource("pack_1/Pack1Bundle/spPlashkaForTrain");

        public static readonly SpriteResource spPlashkaForWindow15 = new SpriteResource("pack_1/Pack1Bundle/spPlashkaForWindow15");

        public static readonly SpriteResource spPlashkaToWin16 = new SpriteResource("pack_1/Pack1Bundle/spPlashkaToWin16");

        public static readonly SpriteResource spPlateOfMilk = new SpriteResource("pack_1/Pack1Bundle/spPlateOfMilk");

        /// <summary>
        /// Listed by mcMatchAnimation.
        /// </summary>
        public static readonly SpriteResource spPoint = new SpriteResource("pack_1/Pack1Bundle/spPoint");

        public static readonly SpriteResource spPointClock = new SpriteResource("pack_1/Pack1Bundle/spPointClock");

        public static readonly SpriteResource spPrepellerFront = new SpriteResource("pack_1/Pack1Bundle/spPrepellerFront");

        public static readonly SpriteResource spPresent = new SpriteResource("pack_1/Pack1Bundle/spPresent");

        public static readonly SpriteResource spPropeller = new SpriteResource("pack_1/Pack1Bundle/spPropeller");

        public static readonly SpriteResource spPropellerBack = new SpriteResource("pack_1/Pack1Bundle/spPropellerBack");

        public static readonly SpriteResource spPuM = new SpriteResource("pack_1/Pack1Bundle/spPuM");

        public static readonly SpriteResource spPuddle = new SpriteResource("pack_1/Pack1Bundle/spPuddle");

        public static readonly SpriteResource spPultBase = new SpriteResource("pack_1/Pack1Bundle/spPultBase");

        public static readonly SpriteResource spPultBase2 = new SpriteResource("pack_1/Pack1Bundle/spPultBase2");

        public static readonly SpriteResource spPump = new SpriteResource("pack_1/Pack1Bundle/spPump");

        public static readonly SpriteResource spPumpHandle2 = new SpriteResource("pack_1/Pack1Bundle/spPumpHandle2");

        public static readonly SpriteResource spPumpParts = new SpriteResource("pack_1/Pack1Bundle/spPumpParts");

        public static readonly SpriteResource spPushpin = new SpriteResource("pack_1/Pack1Bundle/spPushpin");

        public static readonly SpriteResource spQShadow = new SpriteResource("pack_1/Pack1Bundle/spQShadow");

        public static readonly SpriteResource spRama = new SpriteResource("pack_1/Pack1Bundle/spRama");

        public static readonly SpriteResource spRay1 = new SpriteResource("pack_1/Pack1Bundle/spRay1");

        public static readonly SpriteResource spRay2 = new SpriteResource("pack_1/Pack1Bundle/spRay2");

        public static readonly SpriteResource spRay3 = new SpriteResource("pack_1/Pack1Bundle/spRay3");

        public static readonly SpriteResource spRedBaloon = new SpriteResource("pack_1/Pack1Bundle/spRedBaloon");

        public static readonly SpriteResource spRedDisc = new SpriteResource("pack_1/Pack1Bundle/spRedDisc");

        /// <summary>
        /// Listed by mcRedDiskPlayFore.
        /// </summary>
        public static readonly SpriteResource spRedDiskPlay = new SpriteResource("pack_1/Pack1Bundle/spRedDiskPlay");

        public static readonly SpriteResource spRedPoint = new SpriteResource("pack_1/Pack1Bundle/spRedPoint");

        public static readonly SpriteResource spRegiment = new SpriteResource("pack_1/Pack1Bundle/spRegiment");

        public static readonly SpriteResource spRels = new SpriteResource("pack_1/Pack1Bundle/spRels");

        public static readonly SpriteResource spRightNora = new SpriteResource("pack_1/Pack1Bundle/spRightNora");

        public static readonly SpriteResource spSafe = new SpriteResource("pack_1/Pack1Bundle/spSafe");

        public static readonly SpriteResource spSafeOvpen = new SpriteResource("pack_1/Pack1Bundle/spSafeOvpen");

        public static readonly SpriteResource spShadowG = new SpriteResource("pack_1/Pack1Bundle/spShadowG");

        public static readonly SpriteResource spShadowPic = new SpriteResource("pack_1/Pack1Bundle/spShadowPic");

        public static readonly SpriteResource spShadowPic18 = new SpriteResource("pack_1/Pack1Bundle/spShadowPic18");

        public static readonly SpriteResource spShelfDown = new SpriteResource("pack_1/Pack1Bundle/spShelfDown");

        public static readonly SpriteResource spShower1 = new SpriteResource("pack_1/Pack1Bundle/spShower1");

        public static readonly SpriteResource spShower2 = new SpriteResource("pack_1/Pack1Bundle/spShower2");

        public static readonly SpriteResource spShower3 = new SpriteResource("pack_1/Pack1Bundle/spShower3");

        public static readonly SpriteResource spShpala = new SpriteResource("pack_1/Pack1Bundle/spShpala");

        /// <summary>
        /// The only entry of mcShtaket.
        /// </summary>
        public static readonly SpriteResource spShtaket = new SpriteResource("pack_1/Pack1Bundle/spShtaket");

        public static readonly SpriteResource spSignatureL = new SpriteResource("pack_1/Pack1Bundle/spSignatureL");

        public static readonly SpriteResource spSimpleShelf = new SpriteResource("pack_1/Pack1Bundle/spSimpleShelf");

        public static readonly SpriteResource spSmallCube = new SpriteResource("pack_1/Pack1Bundle/spSmallCube");

        /// <summary>
        /// Listed only by mcLamp, and reached by mcLampWithLamp through it.
        /// </summary>
        public static readonly SpriteResource spSmallLampSmall = new SpriteResource("pack_1/Pack1Bundle/spSmallLampSmall");

        public static readonly SpriteResource spSmallWheel = new SpriteResource("pack_1/Pack1Bundle/spSmallWheel");

        public static readonly SpriteResource spSoap = new SpriteResource("pack_1/Pack1Bundle/spSoap");

        public static readonly SpriteResource spSoapBubble = new SpriteResource("pack_1/Pack1Bundle/spSoapBubble");

        public static readonly SpriteResource spSoldierBody = new SpriteResource("pack_1/Pack1Bundle/spSoldierBody");

        public static readonly SpriteResource spSoldierLeg = new SpriteResource("pack_1/Pack1Bundle/spSoldierLeg");

        public static readonly SpriteResource spSoldierTeeth = new SpriteResource("pack_1/Pack1Bundle/spSoldierTeeth");

        public static readonly SpriteResource spSoundNoise = new SpriteResource("pack_1/Pack1Bundle/spSoundNoise");

        /// <summary>
        /// spStand and spStand2 are listed only by mcHighLamp.
        /// </summary>
        public static readonly SpriteResource spStand = new SpriteResource("pack_1/Pack1Bundle/spStand");

        public static readonly SpriteResource spStand2 = new SpriteResource("pack_1/Pack1Bundle/spStand2");

        public static readonly SpriteResource spStarForOrangeCube = new SpriteResource("pack_1/Pack1Bundle/spStarForOrangeCube");

        /// <summary>
        /// spStavnja and spStavnja2 are listed by both window-shutter clips.
        /// </summary>
        public static readonly SpriteResource spStavnja = new SpriteResource("pack_1/Pack1Bundle/spStavnja");

        public static readonly SpriteResource spStavnja2 = new SpriteResource("pack_1/Pack1Bundle/spStavnja2");

        public static readonly SpriteResource spStovb = new SpriteResource("pack_1/Pack1Bundle/spStovb");

        public static readonly SpriteResource spStovb2 = new SpriteResource("pack_1/Pack1Bundle/spStovb2");

        public static readonly SpriteResource spStovb3 = new SpriteResource("pack_1/Pack1Bundle/spStovb3");

        public static readonly SpriteResource spString11001 = new SpriteResource("pack_1/Pack1Bundle/spString11001");

        public static readonly SpriteResource spStringBow = new SpriteResource("pack_1/Pack1Bundle/spStringBow");

        public static readonly SpriteResource spSwingOwls = new SpriteResource("pack_1/Pack1Bundle/spSwingOwls");

        /// <summary>
        /// Listed by mcCeilingLampOut, and reached by mcCeilingLampLite through it.
        /// </summary>
        public static readonly SpriteResource spSwitchOff = new SpriteResource("pack_1/Pack1Bundle/spSwitchOff");

        public static readonly SpriteResource spTablePie = new SpriteResource("pack_1/Pack1Bundle/spTablePie");

        public static readonly SpriteResource spTableShadow = new SpriteResource("pack_1/Pack1Bundle/spTableShadow");

        public static readonly SpriteResource spTableleg1 = new SpriteResource("pack_1/Pack1Bundle/spTableleg1");

        public static readonly SpriteResource spTap15P1 = new SpriteResource("pack_1/Pack1Bundle/spTap15P1");

        public static readonly SpriteResource spTap15P2 = new SpriteResource("pack_1/Pack1Bundle/spTap15P2");

        public static readonly SpriteResource spTap15P3 = new SpriteResource("pack_1/Pack1Bundle/spTap15P3");

        public static readonly SpriteResource spTap15P4 = new SpriteResource("pack_1/Pack1Bundle/spTap15P4");

        public static readonly SpriteResource spTeeth = new SpriteResource("pack_1/Pack1Bundle/spTeeth");

        public static readonly SpriteResource spTeh = new SpriteResource("pack_1/Pack1Bundle/spTeh");

        /// <summary>
        /// Listed only by mcDogJump.
        /// </summary>
        public static readonly SpriteResource spTiloS = new SpriteResource("pack_1/Pack1Bundle/spTiloS");

        public static readonly SpriteResource spToBath = new SpriteResource("pack_1/Pack1Bundle/spToBath");

        public static readonly SpriteResource spToWall10 = new SpriteResource("pack_1/Pack1Bundle/spToWall10");

        public static readonly SpriteResource spTongue1 = new SpriteResource("pack_1/Pack1Bundle/spTongue1");

        public static readonly SpriteResource spTongue2 = new SpriteResource("pack_1/Pack1Bundle/spTongue2");

        public static readonly SpriteResource spTongue3 = new SpriteResource("pack_1/Pack1Bundle/spTongue3");

        public static readonly SpriteResource spTongue4 = new SpriteResource("pack_1/Pack1Bundle/spTongue4");

        public static readonly SpriteResource spTongue5 = new SpriteResource("pack_1/Pack1Bundle/spTongue5");

        public static readonly SpriteResource spTongue6 = new SpriteResource("pack_1/Pack1Bundle/spTongue6");

        public static readonly SpriteResource spTongue7 = new SpriteResource("pack_1/Pack1Bundle/spTongue7");

        public static readonly SpriteResource spTongue8 = new SpriteResource("pack_1/Pack1Bundle/spTongue8");

        public static readonly SpriteResource spTopOfTheTable = new SpriteResource("pack_1/Pack1Bundle/spTopOfTheTable");

        public static readonly SpriteResource spTorchesButton = new SpriteResource("pack_1/Pack1Bundle/spTorchesButton");

        /// <summary>
        /// The only entry of mcTrainWheelMov, and so reached by both carriages and the locomotive.
        /// </summary>
        public static readonly SpriteResource spTrainWheel = new SpriteResource("pack_1/Pack1Bundle/spTrainWheel");

        /// <summary>
        /// The only entry of mcTrainWheel2, reached only by mcLocomotiv.
        /// </summary>
        public static readonly SpriteResource spTrainWheel2 = new SpriteResource("pack_1/Pack1Bundle/spTrainWheel2");

        public static readonly SpriteResource spTruckBack = new SpriteResource("pack_1/Pack1Bundle/spTruckBack");

        public static readonly SpriteResource spTruckFront = new SpriteResource("pack_1/Pack1Bundle/spTruckFront");

        public static readonly SpriteResource spTrumpetPart = new SpriteResource("pack_1/Pack1Bundle/spTrumpetPart");

        public static readonly SpriteResource spTrumpetPart2 = new SpriteResource("pack_1/Pack1Bundle/spTrumpetPart2");

        public static readonly SpriteResource spTubePump = new SpriteResource("pack_1/Pack1Bundle/spTubePump");

        public static readonly SpriteResource spTv = new SpriteResource("pack_1/Pack1Bundle/spTv");

        public static readonly SpriteResource spWallBack = new SpriteResource("pack_1/Pack1Bundle/spWallBack");

        public static readonly SpriteResource spWater2Fall15 = new SpriteResource("pack_1/Pack1Bundle/spWater2Fall15");

        public static readonly SpriteResource spWaterFall1 = new SpriteResource("pack_1/Pack1Bundle/spWaterFall1");

        public static readonly SpriteResource spWaterFall15 = new SpriteResource("pack_1/Pack1Bundle/spWaterFall15");

        public static readonly SpriteResource spWaterFall2 = new SpriteResource("pack_1/Pack1Bundle/spWaterFall2");

        public static readonly SpriteResource spWaterInBath = new SpriteResource("pack_1/Pack1Bundle/spWaterInBath");

        public static readonly SpriteResource spWheel = new SpriteResource("pack_1/Pack1Bundle/spWheel");

        public static readonly SpriteResource spWheel2 = new SpriteResource("pack_1/Pack1Bundle/spWheel2");

        public static readonly SpriteResource spWideTable = new SpriteResource("pack_1/Pack1Bundle/spWideTable");

        /// <summary>
        /// The one sprite that the opened shutter clip has and the closed one lacks.
        /// </summary>
        public static readonly SpriteResource spWindowBoy = new SpriteResource("pack_1/Pack1Bundle/spWindowBoy");

        public static readonly SpriteResource spWindowsBack = new SpriteResource("pack_1/Pack1Bundle/spWindowsBack");

        /// <summary>
        /// spWingMov1 and spWingMov2 are listed by mcOwlMov2, second one first.
        /// </summary>
        public static readonly SpriteResource spWingMov1 = new SpriteResource("pack_1/Pack1Bundle/spWingMov1");

        public static readonly SpriteResource spWingMov2 = new SpriteResource("pack_1/Pack1Bundle/spWingMov2");

        public static readonly SpriteResource spWrope = new SpriteResource("pack_1/Pack1Bundle/spWrope");

        /// <summary>
        /// Typed as SpriteResource despite the mc prefix, so it has no depends list, and its path
        /// starts with pack_tutorial rather than pack_1 while keeping the Pack1Bundle segment. Code
        /// that expects a MovieClipResource cannot take this field.
        /// </summary>
        public static readonly SpriteResource mcTutorDrop = new SpriteResource("pack_tutorial/Pack1Bundle/mcTutorDrop");

        /// <summary>
        /// Same form as mcTutorDrop: a SpriteResource rooted under pack_tutorial, with the field
        /// name repeating the last path segment.
        /// </summary>
        public static readonly SpriteResource mcTutorDrop2 = new SpriteResource("pack_tutorial/Pack1Bundle/mcTutorDrop2");
    }
}
