/*
 * Declares one level's movie clip resources as static read-only fields: its animations, a
 * character path clip, the level clip and its hit-area clip. Each entry pairs an asset path with a
 * depends lambda returning the resources it names, from this class or from Pack1Bundle,
 * CommonItemsBundle and InterfaceBundle. The level clip sits at the top and names most of the
 * animations here, which in turn name shared sprites and clips. The arrays are built only when a
 * lambda runs, so fields can refer to ones declared further down.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
public class Level20Bundle : ContentBundle
{
	/// <summary>
	/// Shares CommonItemsBundle.spWater and Pack1Bundle.mcEmptyAuarium with the other three
	/// aquarium clips; as these are static fields, every entry points at the same resource objects.
	/// </summary>
	public static readonly MovieClipResource mcAquariumBroke = new MovieClipResource("pack_1/Level20Bundle/animations/mcAquariumBroke") {depends = () => new object[]{CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCracks}};
	/// <summary>
	/// mcBrokenCandy is declared three fields below; static initializers run in textual order, so
	/// an eagerly built array here would hold null, while the lambda reads the field only when
	/// called.
	/// </summary>
	public static readonly MovieClipResource mcAquariumWithCandy = new MovieClipResource("pack_1/Level20Bundle/animations/mcAquariumWithCandy") {depends = () => new object[]{CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, mcBrokenCandy, Pack1Bundle.spPlashkaForAqv}};
	public static readonly MovieClipResource mcAquariumWithCarrot = new MovieClipResource("pack_1/Level20Bundle/animations/mcAquariumWithCarrot") {depends = () => new object[]{CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, mcCarrotIn, Pack1Bundle.spPlashkaForAqv}};
	public static readonly MovieClipResource mcBlueTable = new MovieClipResource("pack_1/Level20Bundle/animations/mcBlueTable") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBlueTable}};
	public static readonly MovieClipResource mcBrokenCandy = new MovieClipResource("pack_1/Level20Bundle/animations/mcBrokenCandy") {depends = () => new object[]{Pack1Bundle.spForCandy, Pack1Bundle.spForCandy2}};
	public static readonly MovieClipResource mcBubbles = new MovieClipResource("pack_1/Level20Bundle/animations/mcBubbles") {depends = () => new object[]{Pack1Bundle.spBulble}};
	/// <summary>
	/// Both this clip and mcAquariumWithCandy list mcBrokenCandy, so a walk over mcLevel20's
	/// dependencies reaches it along two routes.
	/// </summary>
	public static readonly MovieClipResource mcCandy = new MovieClipResource("pack_1/Level20Bundle/animations/mcCandy") {depends = () => new object[]{mcCandyOll, CommonItemsBundle.mcSmoke, mcBrokenCandy, Pack1Bundle.spPlashkaForAqv}};
	public static readonly MovieClipResource mcCandyClick = new MovieClipResource("pack_1/Level20Bundle/animations/mcCandyClick") {depends = () => new object[]{mcCandyOll}};
	/// <summary>
	/// Declared after mcCandy and mcCandyClick, which both name it; that works only because their
	/// depends lambdas defer the read.
	/// </summary>
	public static readonly MovieClipResource mcCandyOll = new MovieClipResource("pack_1/Level20Bundle/animations/mcCandyOll") {depends = () => new object[]{Pack1Bundle.spForCandy2, Pack1Bundle.spForCandy}};
	/// <summary>
	/// Names mcCatCandy and mcCarrotIn, both declared further down, plus CommonItemsBundle.mcSmoke
	/// and Pack1Bundle.spPlashkaForAqv, the same pair mcCandy lists.
	/// </summary>
	public static readonly MovieClipResource mcCarrot = new MovieClipResource("pack_1/Level20Bundle/animations/mcCarrot") {depends = () => new object[]{mcCatCandy, CommonItemsBundle.mcSmoke, mcCarrotIn, Pack1Bundle.spPlashkaForAqv}};
	public static readonly MovieClipResource mcCarrotClick = new MovieClipResource("pack_1/Level20Bundle/animations/mcCarrotClick") {depends = () => new object[]{mcCatCandy}};
	public static readonly MovieClipResource mcCarrotIn = new MovieClipResource("pack_1/Level20Bundle/animations/mcCarrotIn") {depends = () => new object[]{Pack1Bundle.spForCarrot, Pack1Bundle.spForCarrot2}};
	/// <summary>
	/// Lists the same two Pack1Bundle sprites as mcCarrotIn; only the asset path differs.
	/// </summary>
	public static readonly MovieClipResource mcCatCandy = new MovieClipResource("pack_1/Level20Bundle/animations/mcCatCandy") {depends = () => new object[]{Pack1Bundle.spForCarrot, Pack1Bundle.spForCarrot2}};
	public static readonly MovieClipResource mcCeilingLamp = new MovieClipResource("pack_1/Level20Bundle/animations/mcCeilingLamp") {depends = () => new object[]{Pack1Bundle.spCeilingLamp, Pack1Bundle.mcCeilingLampOut}};
	public static readonly MovieClipResource mcCircleAnimationPack1 = new MovieClipResource("pack_1/Level20Bundle/animations/mcCircleAnimationPack1") {depends = () => new object[]{Pack1Bundle.spKrug1}};
	public static readonly MovieClipResource mcCordSwitchOff = new MovieClipResource("pack_1/Level20Bundle/animations/mcCordSwitchOff") {depends = () => new object[]{Pack1Bundle.spSwitchOff}};
	public static readonly MovieClipResource mcDogInTrance = new MovieClipResource("pack_1/Level20Bundle/animations/mcDogInTrance") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogTail, Pack1Bundle.spDogLeg, Pack1Bundle.spDogBody, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogTongue, Pack1Bundle.spG}};
	/// <summary>
	/// Unlike mcDogInTrance, this takes the head from the clip Pack1Bundle.mcDogHead2 rather than
	/// the spDogHead sprite.
	/// </summary>
	public static readonly MovieClipResource mcDogMakeNoiseToCat = new MovieClipResource("pack_1/Level20Bundle/animations/mcDogMakeNoiseToCat") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.mcDogHead2, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg}};
	public static readonly MovieClipResource mcDogMoveTo = new MovieClipResource("pack_1/Level20Bundle/animations/mcDogMoveTo") {depends = () => new object[]{Pack1Bundle.mcDogMakeSteps}};
	public static readonly MovieClipResource mcEmptyAquarium = new MovieClipResource("pack_1/Level20Bundle/animations/mcEmptyAquarium") {depends = () => new object[]{CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, Pack1Bundle.spBlueBubble}};
	public static readonly MovieClipResource mcLampEmpty = new MovieClipResource("pack_1/Level20Bundle/animations/mcLampEmpty") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcLamp}};
	public static readonly MovieClipResource mcLampL2 = new MovieClipResource("pack_1/Level20Bundle/animations/mcLampL2") {depends = () => new object[]{Pack1Bundle.spLampStand, Pack1Bundle.spSmallLampSmall}};
	public static readonly MovieClipResource mcLampShowBubbles = new MovieClipResource("pack_1/Level20Bundle/animations/mcLampShowBubbles") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcLampWithLamp, Pack1Bundle.spLight, Pack1Bundle.spLampLite, mcBubbles}};
	public static readonly MovieClipResource mcLampShowCat = new MovieClipResource("pack_1/Level20Bundle/animations/mcLampShowCat") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcLampWithLamp, Pack1Bundle.spLight, Pack1Bundle.spCatShadow, Pack1Bundle.spLampLite}};
	/// <summary>
	/// Example: mcLevel20 names this clip, which names mcCircleAnimationPack1, which names
	/// Pack1Bundle.spKrug1, so that sprite is reached three levels below the level clip.
	/// </summary>
	public static readonly MovieClipResource mcLampWithCircle = new MovieClipResource("pack_1/Level20Bundle/animations/mcLampWithCircle") {depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcLampWithLamp, Pack1Bundle.spLight, mcCircleAnimationPack1, Pack1Bundle.spLampLite}};
	/// <summary>
	/// mcLevel20 also lists InterfaceBundle.mcCandyStarStatic directly, so that clip is reached
	/// both at the top level and one level down through this entry.
	/// </summary>
	public static readonly MovieClipResource mcStarFlyFromLamp = new MovieClipResource("pack_1/Level20Bundle/animations/mcStarFlyFromLamp") {depends = () => new object[]{InterfaceBundle.mcCandyStarStatic}};
	/// <summary>
	/// Names no dependencies; each call still returns a fresh zero-length array.
	/// </summary>
	public static readonly MovieClipResource mcCharPathLevel20 = new MovieClipResource("pack_1/Level20Bundle/mcCharPathLevel20") {depends = () => new object[]{}};
	/// <summary>
	/// Names 26 entries, 19 from this class and 7 from other bundles; Pack1Bundle.mcCeilingLampOut
	/// is both listed here and reached through mcCeilingLamp.
	/// </summary>
	public static readonly MovieClipResource mcLevel20 = new MovieClipResource("pack_1/Level20Bundle/mcLevel20") {depends = () => new object[]{Pack1Bundle.mcDoubleShelf, mcCandy, mcCandyClick, mcCarrot, mcCarrotClick, mcDogMakeNoiseToCat, mcBlueTable, mcAquariumWithCandy, mcAquariumWithCarrot, mcEmptyAquarium, mcAquariumBroke, Pack1Bundle.mcLampWithLamp, mcLampEmpty, mcLampShowCat, mcLampWithCircle, mcLampShowBubbles, Pack1Bundle.mcDogStatic, Pack1Bundle.mcDogMakeNoise, mcDogMoveTo, mcCeilingLamp, Pack1Bundle.mcCeilingLampLite, Pack1Bundle.mcCeilingLampOut, mcCordSwitchOff, mcDogInTrance, mcStarFlyFromLamp, InterfaceBundle.mcCandyStarStatic}};
	/// <summary>
	/// Names only CommonItemsBundle.spHitArea, the same single dependency Level2004Bundle's
	/// hit-area clip lists.
	/// </summary>
	public static readonly MovieClipResource mcLevel20HitArea = new MovieClipResource("pack_1/Level20Bundle/mcLevel20HitArea") {depends = () => new object[]{CommonItemsBundle.spHitArea}};

}
}
