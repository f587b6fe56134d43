/*
 * Builds the pack_2 art as static resource objects, each from a path string under
 * pack_2/Pack2Bundle/. Movie clips sit in an animations/ subfolder and sprites sit directly in the
 * folder. Every MovieClipResource also gets a depends lambda that returns the sprites, nested
 * clips and CommonItemsBundle or Level31Bundle entries it lists, so a clip can reach parts through
 * other clips. The lists live inside lambdas, so no field in them is read while the statics
 * initialize. They are read each time depends is invoked, and once the type has finished
 * initializing, every Pack2Bundle field they name holds its object.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Holds only static readonly fields, so each resource object is created once, during the
	/// type's static initialization, and every reader shares it. readonly fixes only the field's
	/// reference. depends is assigned through an object initializer after the constructor runs, so
	/// it is a writable member, and reassigning it on one of these shared objects would change what
	/// every later caller gets.
	/// </summary>
	public class Pack2Bundle : ContentBundle
	{
		/// <summary>
		/// Every entry in this list comes from CommonItemsBundle, so this clip reads no Pack2Bundle
		/// sprite of its own. It is nested inside mcWhalePushAlienBonus2Fore, and its nine parts
		/// form the base that mcAlienTakeBeachBall extends.
		/// </summary>
		public static readonly MovieClipResource mcAlienStandStillBonus2 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcAlienStandStillBonus2") {
			depends = () => new object[] {
				CommonItemsBundle.spAliensLeg,
				CommonItemsBundle.spAliensBody,
				CommonItemsBundle.spAliensLeftHand,
				CommonItemsBundle.spAliensRightHand,
				CommonItemsBundle.spNouse,
				CommonItemsBundle.spCatsSmile,
				CommonItemsBundle.spEyes,
				CommonItemsBundle.spPupil3,
				CommonItemsBundle.mcBlinks,
			},		};
		/// <summary>
		/// Lists the same nine CommonItemsBundle parts as mcAlienStandStillBonus2, with spCatsSmile
		/// and spNouse in swapped positions. It adds spSmallRoundShadow at the front and
		/// spBeachBall and mcFade at the end, for twelve entries. The lambda builds a new array on
		/// each call, so a caller that edits or reorders the array it gets back does not change the
		/// next call's result.
		/// </summary>
		public static readonly MovieClipResource mcAlienTakeBeachBall = new MovieClipResource("pack_2/Pack2Bundle/animations/mcAlienTakeBeachBall") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				CommonItemsBundle.spAliensLeg,
				CommonItemsBundle.spAliensBody,
				CommonItemsBundle.spAliensLeftHand,
				CommonItemsBundle.spAliensRightHand,
				CommonItemsBundle.spCatsSmile,
				CommonItemsBundle.spNouse,
				CommonItemsBundle.spEyes,
				CommonItemsBundle.spPupil3,
				CommonItemsBundle.mcBlinks,
				CommonItemsBundle.spBeachBall,
				CommonItemsBundle.mcFade,
			},		};
		/// <summary>
		/// A one-entry list whose only part is CommonItemsBundle.spBeachBall, the same sprite that
		/// mcAlienTakeBeachBall lists.
		/// </summary>
		public static readonly MovieClipResource mcBallPlay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBallPlay") {
			depends = () => new object[] {
				CommonItemsBundle.spBeachBall,
			},		};
		/// <summary>
		/// Both entries are sprite fields declared far below in this class. Static field
		/// initializers run in textual order, so an array built directly here would capture null
		/// for both. The depends lambda defers the reads until it is called, after those sprite
		/// fields are assigned.
		/// </summary>
		public static readonly MovieClipResource mcBatutP = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBatutP") {
			depends = () => new object[] {
				spBatut,
				spForBatut,
			},		};
		/// <summary>
		/// Pairs spBigChestCover with spBigChest, cover first; mcMiddleChest follows the same
		/// layout with its own two sprites.
		/// </summary>
		public static readonly MovieClipResource mcBigChest = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBigChest") {
			depends = () => new object[] {
				spBigChestCover,
				spBigChest,
			},		};
		/// <summary>
		/// Lists spBirdBeak2 before spBirdBeak1. mcBirdBeakMov has the same two entries in the same
		/// order, so the two clips differ only in path. mcBirdFlyAlarm, mcBirdFlyRight,
		/// mcBirdJumpWithTree and mcBirdStay nest this clip.
		/// </summary>
		public static readonly MovieClipResource mcBirdBeak = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdBeak") {
			depends = () => new object[] {
				spBirdBeak2,
				spBirdBeak1,
			},		};
		/// <summary>
		/// Nested only by mcBirdFlyAlarmRight, which uses it where the other bird clips use
		/// mcBirdBeak.
		/// </summary>
		public static readonly MovieClipResource mcBirdBeakMov = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdBeakMov") {
			depends = () => new object[] {
				spBirdBeak2,
				spBirdBeak1,
			},		};
		/// <summary>
		/// Nests mcBirdFlyAlarmRight, which is declared on a later line, so this reference also
		/// relies on the lambda deferring the read. Through that nested clip, a walk of the graph
		/// from here reaches both mcBirdBeak and mcBirdBeakMov. It also meets the two wing sprites
		/// and spBrownBirdBody twice, once directly and once inside mcBirdFlyAlarmRight.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyAlarm = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdFlyAlarm") {
			depends = () => new object[] {
				spLeftRedWing,
				spBrownBirdBody,
				spRightRedWing,
				mcBirdBeak,
				mcBirdFlyAlarmRight,
			},		};
		/// <summary>
		/// Uses the same wing and body sprites as the other mcBird clips, with mcBirdBeakMov as its
		/// beak. It is itself one of mcBirdFlyAlarm's parts.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyAlarmRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdFlyAlarmRight") {
			depends = () => new object[] {
				spLeftRedWing,
				spBrownBirdBody,
				mcBirdBeakMov,
				spRightRedWing,
			},		};
		/// <summary>
		/// Has five entries: the two wing sprites, spBrownBirdBody, mcBirdBeak and
		/// spPlashkaLitePelicanEye. That last sprite is also listed by mcBirdStay and
		/// mcPelicanFlyRight.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdFlyRight") {
			depends = () => new object[] {
				spLeftRedWing,
				spBrownBirdBody,
				mcBirdBeak,
				spRightRedWing,
				spPlashkaLitePelicanEye,
			},		};
		/// <summary>
		/// Has the four core bird entries (both wings, body and mcBirdBeak) without
		/// spPlashkaLitePelicanEye, unlike mcBirdFlyRight and mcBirdStay.
		/// </summary>
		public static readonly MovieClipResource mcBirdJumpWithTree = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdJumpWithTree") {
			depends = () => new object[] {
				spLeftRedWing,
				spBrownBirdBody,
				mcBirdBeak,
				spRightRedWing,
			},		};
		/// <summary>
		/// Has the same five entries as mcBirdFlyRight in the same order, so the two clips differ
		/// only in path.
		/// </summary>
		public static readonly MovieClipResource mcBirdStay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBirdStay") {
			depends = () => new object[] {
				spLeftRedWing,
				spBrownBirdBody,
				mcBirdBeak,
				spRightRedWing,
				spPlashkaLitePelicanEye,
			},		};
		/// <summary>
		/// Both parts, spBot and spBecket, are sprites declared further down and read only when the
		/// lambda runs.
		/// </summary>
		public static readonly MovieClipResource mcBot = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBot") {
			depends = () => new object[] {
				spBot,
				spBecket,
			},		};
		/// <summary>
		/// Holds the same seven entries as mcFirstMonkeyStay with the first two swapped:
		/// spMonkeyFoot comes before CommonItemsBundle.spSmallRoundShadow.
		/// </summary>
		public static readonly MovieClipResource mcBrownMonkey = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBrownMonkey") {
			depends = () => new object[] {
				spMonkeyFoot,
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyBody,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyHead,
				spPlaskaMonkeyEyes,
			},		};
		/// <summary>
		/// Built entirely from CommonItemsBundle sprites, with spForBublePlashka2 listed before
		/// spForBublePlashka1; it reads no Pack2Bundle field.
		/// </summary>
		public static readonly MovieClipResource mcBublePlashka = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBublePlashka") {
			depends = () => new object[] {
				CommonItemsBundle.spForBublePlashka2,
				CommonItemsBundle.spForBublePlashka1,
			},		};
		/// <summary>
		/// Lists the spBucketBack and spBucketFace pair without the shadow that
		/// mcBucketDefaultClick adds.
		/// </summary>
		public static readonly MovieClipResource mcBucket26 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBucket26") {
			depends = () => new object[] {
				spBucketBack,
				spBucketFace,
			},		};
		/// <summary>
		/// Puts CommonItemsBundle.spSmallRoundShadow ahead of the same spBucketBack and
		/// spBucketFace pair that mcBucket26 uses.
		/// </summary>
		public static readonly MovieClipResource mcBucketDefaultClick = new MovieClipResource("pack_2/Pack2Bundle/animations/mcBucketDefaultClick") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spBucketBack,
				spBucketFace,
			},		};
		/// <summary>
		/// Its one part, spCannonbal, is declared in the sprite block below and read only when
		/// depends runs.
		/// </summary>
		public static readonly MovieClipResource mcCannonball = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCannonball") {
			depends = () => new object[] {
				spCannonbal,
			},		};
		/// <summary>
		/// Its only part is spKrug. mcCrabTransformBack nests this clip in turn.
		/// </summary>
		public static readonly MovieClipResource mcCircleAnimation = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCircleAnimation") {
			depends = () => new object[] {
				spKrug,
			},		};
		/// <summary>
		/// Both parts come from CommonItemsBundle: the shared shadow and spCrabBucket. mcCrabPlay
		/// nests this clip and also lists the shadow itself, so a walk from mcCrabPlay meets the
		/// shadow twice.
		/// </summary>
		public static readonly MovieClipResource mcCrabBuket = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabBuket") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				CommonItemsBundle.spCrabBucket,
			},		};
		/// <summary>
		/// The longest crab list, at nine entries. It nests mcCrabBuket and both Quiescency claw
		/// clips, and it adds spNote2 and spNote4, which mcElephantPlayMusic and mcMonkeyPlayMusic
		/// also list. The two claw clips are declared later in the class, so they are available
		/// only because the lambda defers the read.
		/// </summary>
		public static readonly MovieClipResource mcCrabPlay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabPlay") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spCrabFoot,
				mcCrabBuket,
				spKrabBody,
				mcLeftClawQuiescency,
				mcRightClawQuiescency,
				spNote2,
				spNote4,
				spPlaskaOchi,
			},		};
		/// <summary>
		/// Differs from mcCrabPlay by dropping mcCrabBuket and both note sprites and adding
		/// Level31Bundle.mcSand. That is the only entry in this class that reads a bundle other
		/// than this one and CommonItemsBundle.
		/// </summary>
		public static readonly MovieClipResource mcCrabPlaybed = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabPlaybed") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spCrabFoot,
				spKrabBody,
				Level31Bundle.mcSand,
				mcLeftClawQuiescency,
				mcRightClawQuiescency,
				spPlaskaOchi,
			},		};
		/// <summary>
		/// Four entries, with no shadow and no spPlaskaOchi. mcCrabTransform nests this clip, so
		/// this list supplies that clip's foot, claws and body.
		/// </summary>
		public static readonly MovieClipResource mcCrabStatic = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabStatic") {
			depends = () => new object[] {
				spCrabFoot,
				mcLeftClawQuiescency,
				mcRightClawQuiescency,
				spKrabBody,
			},		};
		/// <summary>
		/// Uses the plain mcLeftClaw and mcRightClaw clips rather than the Quiescency variants.
		/// mcCrabStep and mcCrabWarning carry the same six entries in the same order.
		/// </summary>
		public static readonly MovieClipResource mcCrabStay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabStay") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spCrabFoot,
				spKrabBody,
				mcLeftClaw,
				mcRightClaw,
				spPlaskaOchi,
			},		};
		/// <summary>
		/// Matches mcCrabStay entry for entry.
		/// </summary>
		public static readonly MovieClipResource mcCrabStep = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabStep") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spCrabFoot,
				spKrabBody,
				mcLeftClaw,
				mcRightClaw,
				spPlaskaOchi,
			},		};
		/// <summary>
		/// Has three entries: the shadow, spKrabC and the nested mcCrabStatic. mcCrabStatic is
		/// declared earlier, so its field is assigned before this line runs, though the lambda
		/// still reads it only when called.
		/// </summary>
		public static readonly MovieClipResource mcCrabTransform = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabTransform") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spKrabC,
				mcCrabStatic,
			},		};
		/// <summary>
		/// Lists the crab foot, Quiescency claws and body directly instead of nesting mcCrabStatic
		/// as mcCrabTransform does. It adds spKrabC and mcCircleAnimation, for seven entries.
		/// </summary>
		public static readonly MovieClipResource mcCrabTransformBack = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabTransformBack") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spCrabFoot,
				mcLeftClawQuiescency,
				mcRightClawQuiescency,
				spKrabBody,
				spKrabC,
				mcCircleAnimation,
			},		};
		/// <summary>
		/// Same six entries as mcCrabStay and mcCrabStep, in the same order.
		/// </summary>
		public static readonly MovieClipResource mcCrabWarning = new MovieClipResource("pack_2/Pack2Bundle/animations/mcCrabWarning") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spCrabFoot,
				spKrabBody,
				mcLeftClaw,
				mcRightClaw,
				spPlaskaOchi,
			},		};
		/// <summary>
		/// Has four entries: the shadow plus the foot, body and head sprites. mcElephantStay adds
		/// spPlashkaEl to these, and mcElephantPlayMusic adds spTrumpet and two note sprites as
		/// well.
		/// </summary>
		public static readonly MovieClipResource mcElephantClick = new MovieClipResource("pack_2/Pack2Bundle/animations/mcElephantClick") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spElephantFoot,
				spElephantBody,
				spElephantHead,
			},		};
		/// <summary>
		/// Has eight entries: mcElephantClick's four, then spTrumpet, spNote2, spNote4 and
		/// spPlashkaEl.
		/// </summary>
		public static readonly MovieClipResource mcElephantPlayMusic = new MovieClipResource("pack_2/Pack2Bundle/animations/mcElephantPlayMusic") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spElephantFoot,
				spElephantBody,
				spElephantHead,
				spTrumpet,
				spNote2,
				spNote4,
				spPlashkaEl,
			},		};
		/// <summary>
		/// Has five entries: mcElephantClick's four followed by spPlashkaEl.
		/// </summary>
		public static readonly MovieClipResource mcElephantStay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcElephantStay") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spElephantFoot,
				spElephantBody,
				spElephantHead,
				spPlashkaEl,
			},		};
		/// <summary>
		/// Has six entries and no spPlaskaMonkeyEyes. The hands come before the body here, the same
		/// order mcMonkeyStep uses, while mcFirstMonkeyClick lists the body first.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyAlarm = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFirstMonkeyAlarm") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyFoot,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyBody,
				spMonkeyHead,
			},		};
		/// <summary>
		/// Has the same six parts as mcFirstMonkeyAlarm, with spMonkeyBody moved ahead of the
		/// hands.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyClick = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFirstMonkeyClick") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyFoot,
				spMonkeyBody,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyHead,
			},		};
		/// <summary>
		/// Has mcFirstMonkeyClick's six entries in the same order, plus spPlaskaMonkeyEyes at the
		/// end.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyStay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFirstMonkeyStay") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyFoot,
				spMonkeyBody,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyHead,
				spPlaskaMonkeyEyes,
			},		};
		/// <summary>
		/// Two Pack2Bundle sprites: spBigFishLookRight and spPlashkaFishEye.
		/// </summary>
		public static readonly MovieClipResource mcFishStaticSwim = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFishStaticSwim") {
			depends = () => new object[] {
				spBigFishLookRight,
				spPlashkaFishEye,
			},		};
		/// <summary>
		/// Nests mcFlameFore, declared on the next field line, beside the shadow and spBonfire. The
		/// three flame sprites are reached only through that nested clip.
		/// </summary>
		public static readonly MovieClipResource mcFlameBonFireFore = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFlameBonFireFore") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spBonfire,
				mcFlameFore,
			},		};
		/// <summary>
		/// Lists its flame sprites as spFlame, spFlame3, spFlame2, in the written order rather than
		/// numeric order.
		/// </summary>
		public static readonly MovieClipResource mcFlameFore = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFlameFore") {
			depends = () => new object[] {
				spFlame,
				spFlame3,
				spFlame2,
			},		};
		/// <summary>
		/// Two fountain sprites. mcWhalePushAlienBonus2Fore nests this clip.
		/// </summary>
		public static readonly MovieClipResource mcFountain = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFountain") {
			depends = () => new object[] {
				spFountain1,
				spFountain2,
			},		};
		/// <summary>
		/// mcFrontWingMove and mcFrontWingMove2 both list only spFrontWing. mcPelicanStayRight and
		/// mcPelicanAlarmRight nest this one.
		/// </summary>
		public static readonly MovieClipResource mcFrontWingMove = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFrontWingMove") {
			depends = () => new object[] {
				spFrontWing,
			},		};
		/// <summary>
		/// Nested only by mcPelicanFlyRight, paired there with mcWhiteBirdWingMove2.
		/// </summary>
		public static readonly MovieClipResource mcFrontWingMove2 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcFrontWingMove2") {
			depends = () => new object[] {
				spFrontWing,
			},		};
		/// <summary>
		/// Mixes a CommonItemsBundle sprite, spGunBody, with this bundle's spBurrelCord.
		/// </summary>
		public static readonly MovieClipResource mcGunBarrel = new MovieClipResource("pack_2/Pack2Bundle/animations/mcGunBarrel") {
			depends = () => new object[] {
				CommonItemsBundle.spGunBody,
				spBurrelCord,
			},		};
		/// <summary>
		/// Has eight entries: the shared shadow and seven spHorse sprites.
		/// </summary>
		public static readonly MovieClipResource mcHorseStay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcHorseStay") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spHorseNec,
				spHorseFoot,
				spHorseHead,
				spHorseBody,
				spHorseHair,
				spHorseTail,
				spHorseEye,
			},		};
		/// <summary>
		/// mcLeftClaw and mcLeftClawQuiescency list the same two sprites in the same order, and the
		/// two right-claw clips do the same. So the list records no difference between the clips in
		/// each pair beyond their paths.
		/// </summary>
		public static readonly MovieClipResource mcLeftClaw = new MovieClipResource("pack_2/Pack2Bundle/animations/mcLeftClaw") {
			depends = () => new object[] {
				spCrabLeftClaw,
				spCrabLeftBigFinger,
			},		};
		/// <summary>
		/// Nested by mcCrabPlay, mcCrabPlaybed, mcCrabStatic and mcCrabTransformBack. mcLeftClaw is
		/// used instead by mcCrabStay, mcCrabStep and mcCrabWarning.
		/// </summary>
		public static readonly MovieClipResource mcLeftClawQuiescency = new MovieClipResource("pack_2/Pack2Bundle/animations/mcLeftClawQuiescency") {
			depends = () => new object[] {
				spCrabLeftClaw,
				spCrabLeftBigFinger,
			},		};
		/// <summary>
		/// Lists the cover and then the chest, the same layout as mcBigChest.
		/// </summary>
		public static readonly MovieClipResource mcMiddleChest = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMiddleChest") {
			depends = () => new object[] {
				spMiddleChestCover,
				spMiddleChest,
			},		};
		/// <summary>
		/// Has eleven entries: mcFirstMonkeyClick's six parts in the same order, then spBagpipe,
		/// spZaplatka, spNote2, spNote4 and spPlaskaMonkeyEyes.
		/// </summary>
		public static readonly MovieClipResource mcMonkeyPlayMusic = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonkeyPlayMusic") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyFoot,
				spMonkeyBody,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyHead,
				spBagpipe,
				spZaplatka,
				spNote2,
				spNote4,
				spPlaskaMonkeyEyes,
			},		};
		/// <summary>
		/// Has the same six entries as mcFirstMonkeyAlarm, in the same order.
		/// </summary>
		public static readonly MovieClipResource mcMonkeyStep = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonkeyStep") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyFoot,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyBody,
				spMonkeyHead,
			},		};
		/// <summary>
		/// Uses mcMonkeyStep's list with spMonkeyHeadBack in place of spMonkeyHead; no other list
		/// in this class reads that sprite.
		/// </summary>
		public static readonly MovieClipResource mcMonkeyStepBack = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonkeyStepBack") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spMonkeyFoot,
				spMonkeyLeftHand,
				spMonkeyRightHand,
				spMonkeyBody,
				spMonkeyHeadBack,
			},		};
		/// <summary>
		/// mcMonstricAlarm, mcMonstricHelmetSit and mcMonstricStayRight carry the same six entries
		/// in the same order. These are the shadow, spStrangerFoot, the right and left spStranger
		/// hands, spMonsrykBody and spMonstrykEye.
		/// </summary>
		public static readonly MovieClipResource mcMonstricAlarm = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonstricAlarm") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerFoot,
				spStrangerRightHand,
				spStrangerLeftHand,
				spMonsrykBody,
				spMonstrykEye,
			},		};
		/// <summary>
		/// Matches mcMonstricAlarm entry for entry.
		/// </summary>
		public static readonly MovieClipResource mcMonstricHelmetSit = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonstricHelmetSit") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerFoot,
				spStrangerRightHand,
				spStrangerLeftHand,
				spMonsrykBody,
				spMonstrykEye,
			},		};
		/// <summary>
		/// Also matches mcMonstricAlarm entry for entry.
		/// </summary>
		public static readonly MovieClipResource mcMonstricStayRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonstricStayRight") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerFoot,
				spStrangerRightHand,
				spStrangerLeftHand,
				spMonsrykBody,
				spMonstrykEye,
			},		};
		/// <summary>
		/// Has five entries. spMonsrykBodyBack replaces spMonsrykBody, spMonstrykEye is absent, and
		/// the foot moves after the hands.
		/// </summary>
		public static readonly MovieClipResource mcMonstricStepBackRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonstricStepBackRight") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerRightHand,
				spStrangerLeftHand,
				spStrangerFoot,
				spMonsrykBodyBack,
			},		};
		/// <summary>
		/// Like mcMonstricAlarm but with the hands first and spStrangerFoot2 in place of
		/// spStrangerFoot. spStrangerFoot2 is the foot sprite the mcStranger clips use.
		/// </summary>
		public static readonly MovieClipResource mcMonstricStepForwardLeft = new MovieClipResource("pack_2/Pack2Bundle/animations/mcMonstricStepForwardLeft") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerRightHand,
				spStrangerLeftHand,
				spStrangerFoot2,
				spMonsrykBody,
				spMonstrykEye,
			},		};
		/// <summary>
		/// The shared shadow plus the sprite spNut.
		/// </summary>
		public static readonly MovieClipResource mcNatClick = new MovieClipResource("pack_2/Pack2Bundle/animations/mcNatClick") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spNut,
			},		};
		/// <summary>
		/// Has six entries: the shadow, four spOstrich sprites and spPlashkaForEyeOstrich.
		/// </summary>
		public static readonly MovieClipResource mcOstrich = new MovieClipResource("pack_2/Pack2Bundle/animations/mcOstrich") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spOstrichFoot,
				spOstrichBody,
				spOstrichHead,
				spOstrichNeb,
				spPlashkaForEyeOstrich,
			},		};
		/// <summary>
		/// Nests three clips (mcFrontWingMove, mcPelikanBeakMov and mcWhiteBirdWingMove) around
		/// spPelicanBodAlarmyRight. The last two clips are declared further down, so they are
		/// reached only through the deferred lambda.
		/// </summary>
		public static readonly MovieClipResource mcPelicanAlarmRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcPelicanAlarmRight") {
			depends = () => new object[] {
				mcFrontWingMove,
				spPelicanBodAlarmyRight,
				mcPelikanBeakMov,
				mcWhiteBirdWingMove,
			},		};
		/// <summary>
		/// Uses the "2" variants of both wing clips, plus spPelicanBodyRight and
		/// spPlashkaLitePelicanEye. That eye sprite is shared with mcBirdFlyRight and mcBirdStay.
		/// </summary>
		public static readonly MovieClipResource mcPelicanFlyRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcPelicanFlyRight") {
			depends = () => new object[] {
				mcFrontWingMove2,
				spPelicanBodyRight,
				mcWhiteBirdWingMove2,
				spPlashkaLitePelicanEye,
			},		};
		/// <summary>
		/// Uses the same wing clips as mcPelicanAlarmRight, with spPelicanBodyRight and no beak
		/// clip.
		/// </summary>
		public static readonly MovieClipResource mcPelicanStayRight = new MovieClipResource("pack_2/Pack2Bundle/animations/mcPelicanStayRight") {
			depends = () => new object[] {
				mcFrontWingMove,
				spPelicanBodyRight,
				mcWhiteBirdWingMove,
			},		};
		/// <summary>
		/// Two beak sprites, listed 2 before 1 as in mcBirdBeak. Only mcPelicanAlarmRight nests
		/// this clip.
		/// </summary>
		public static readonly MovieClipResource mcPelikanBeakMov = new MovieClipResource("pack_2/Pack2Bundle/animations/mcPelikanBeakMov") {
			depends = () => new object[] {
				spPelikanBeak2,
				spPelikanBeak1,
			},		};
		/// <summary>
		/// Pairs spCrabRightClaw with spCrawRightBigFinger, and mcRightClawQuiescency repeats the
		/// same pair.
		/// </summary>
		public static readonly MovieClipResource mcRightClaw = new MovieClipResource("pack_2/Pack2Bundle/animations/mcRightClaw") {
			depends = () => new object[] {
				spCrabRightClaw,
				spCrawRightBigFinger,
			},		};
		/// <summary>
		/// Nested alongside mcLeftClawQuiescency by the same four crab clips.
		/// </summary>
		public static readonly MovieClipResource mcRightClawQuiescency = new MovieClipResource("pack_2/Pack2Bundle/animations/mcRightClawQuiescency") {
			depends = () => new object[] {
				spCrabRightClaw,
				spCrawRightBigFinger,
			},		};
		/// <summary>
		/// Lists the shadow plus mcShellfishClosed. That clip nests mcShellfishUp, which lists the
		/// shadow again, so a full walk from here meets CommonItemsBundle.spSmallRoundShadow twice.
		/// </summary>
		public static readonly MovieClipResource mcSHellfishClick = new MovieClipResource("pack_2/Pack2Bundle/animations/mcSHellfishClick") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				mcShellfishClosed,
			},		};
		/// <summary>
		/// Its one part is spShellfishBase. Both mcShellfishClosed and mcShellfishOpenedClick2 nest
		/// this clip.
		/// </summary>
		public static readonly MovieClipResource mcShellfishBase = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShellfishBase") {
			depends = () => new object[] {
				spShellfishBase,
			},		};
		/// <summary>
		/// Two nested clips and no sprite of its own. mcShellfishUp is declared after it, so that
		/// read waits for the lambda call.
		/// </summary>
		public static readonly MovieClipResource mcShellfishClosed = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShellfishClosed") {
			depends = () => new object[] {
				mcShellfishUp,
				mcShellfishBase,
			},		};
		/// <summary>
		/// Follows the same shape as mcSHellfishClick: shadow, mcShellfishUpPart and
		/// mcShellfishBase. The shadow appears here directly and again inside mcShellfishUpPart.
		/// </summary>
		public static readonly MovieClipResource mcShellfishOpenedClick2 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShellfishOpenedClick2") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				mcShellfishUpPart,
				mcShellfishBase,
			},		};
		/// <summary>
		/// Lists its sprite before the shadow, the reverse of the usual order in this class;
		/// mcShellfishUpPart, mcShovelClic35 and mcUfo do the same.
		/// </summary>
		public static readonly MovieClipResource mcShellfishUp = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShellfishUp") {
			depends = () => new object[] {
				spShellfishUp,
				CommonItemsBundle.spSmallRoundShadow,
			},		};
		/// <summary>
		/// Same shape as mcShellfishUp, with spShellfishUpPart as its sprite.
		/// </summary>
		public static readonly MovieClipResource mcShellfishUpPart = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShellfishUpPart") {
			depends = () => new object[] {
				spShellfishUpPart,
				CommonItemsBundle.spSmallRoundShadow,
			},		};
		/// <summary>
		/// A single sprite, spShip.
		/// </summary>
		public static readonly MovieClipResource mcShipDisappears = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShipDisappears") {
			depends = () => new object[] {
				spShip,
			},		};
		/// <summary>
		/// Lists spShovelPiece, then spShovel. mcShovelClic35 shares spShovel and adds the shadow
		/// in place of the piece.
		/// </summary>
		public static readonly MovieClipResource mcShovel1 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShovel1") {
			depends = () => new object[] {
				spShovelPiece,
				spShovel,
			},		};
		/// <summary>
		/// Lists spShovel first and the shadow second.
		/// </summary>
		public static readonly MovieClipResource mcShovelClic35 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcShovelClic35") {
			depends = () => new object[] {
				spShovel,
				CommonItemsBundle.spSmallRoundShadow,
			},		};
		/// <summary>
		/// mcStrangerAlarm, mcStrangerMakeStepsLeft and mcStrangerStay list the same six entries in
		/// the same order, built on spStrangerFoot2, spStrangerBody and spStrangerYey.
		/// </summary>
		public static readonly MovieClipResource mcStrangerAlarm = new MovieClipResource("pack_2/Pack2Bundle/animations/mcStrangerAlarm") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerFoot2,
				spStrangerLeftHand,
				spStrangerRightHand,
				spStrangerBody,
				spStrangerYey,
			},		};
		/// <summary>
		/// Matches mcStrangerAlarm entry for entry.
		/// </summary>
		public static readonly MovieClipResource mcStrangerMakeStepsLeft = new MovieClipResource("pack_2/Pack2Bundle/animations/mcStrangerMakeStepsLeft") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerFoot2,
				spStrangerLeftHand,
				spStrangerRightHand,
				spStrangerBody,
				spStrangerYey,
			},		};
		/// <summary>
		/// Also matches mcStrangerAlarm entry for entry.
		/// </summary>
		public static readonly MovieClipResource mcStrangerStay = new MovieClipResource("pack_2/Pack2Bundle/animations/mcStrangerStay") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow,
				spStrangerFoot2,
				spStrangerLeftHand,
				spStrangerRightHand,
				spStrangerBody,
				spStrangerYey,
			},		};
		/// <summary>
		/// Lists spUfo before the shadow.
		/// </summary>
		public static readonly MovieClipResource mcUfo = new MovieClipResource("pack_2/Pack2Bundle/animations/mcUfo") {
			depends = () => new object[] {
				spUfo,
				CommonItemsBundle.spSmallRoundShadow,
			},		};
		/// <summary>
		/// Two sprites, listed 1 then 2. mcVint nests this clip.
		/// </summary>
		public static readonly MovieClipResource mcVi2Mov = new MovieClipResource("pack_2/Pack2Bundle/animations/mcVi2Mov") {
			depends = () => new object[] {
				spForVi2Mov1,
				spForVi2Mov2,
			},		};
		/// <summary>
		/// Its one entry is a clip, mcVi2Mov, so its sprites are reached one level down.
		/// </summary>
		public static readonly MovieClipResource mcVint = new MovieClipResource("pack_2/Pack2Bundle/animations/mcVint") {
			depends = () => new object[] {
				mcVi2Mov,
			},		};
		/// <summary>
		/// Has five entries: spWhale and spPlashkaWhaleEye, two nested clips (mcFountain and
		/// mcAlienStandStillBonus2) and CommonItemsBundle.mcSmoke. Through mcAlienStandStillBonus2,
		/// a walk from here reaches nine more CommonItemsBundle entries.
		/// </summary>
		public static readonly MovieClipResource mcWhalePushAlienBonus2Fore = new MovieClipResource("pack_2/Pack2Bundle/animations/mcWhalePushAlienBonus2Fore") {
			depends = () => new object[] {
				spWhale,
				mcFountain,
				mcAlienStandStillBonus2,
				spPlashkaWhaleEye,
				CommonItemsBundle.mcSmoke,
			},		};
		/// <summary>
		/// Lists spWhale and spPlashkaWhaleEye as mcWhalePushAlienBonus2Fore does, plus spWhaleEye,
		/// which only this clip lists.
		/// </summary>
		public static readonly MovieClipResource mcWhaleStayFore = new MovieClipResource("pack_2/Pack2Bundle/animations/mcWhaleStayFore") {
			depends = () => new object[] {
				spWhale,
				spWhaleEye,
				spPlashkaWhaleEye,
			},		};
		/// <summary>
		/// mcWhiteBirdWingMove and mcWhiteBirdWingMove2 both list only spBackWhineWing.
		/// mcPelicanStayRight and mcPelicanAlarmRight nest this one.
		/// </summary>
		public static readonly MovieClipResource mcWhiteBirdWingMove = new MovieClipResource("pack_2/Pack2Bundle/animations/mcWhiteBirdWingMove") {
			depends = () => new object[] {
				spBackWhineWing,
			},		};
		/// <summary>
		/// Nested only by mcPelicanFlyRight.
		/// </summary>
		public static readonly MovieClipResource mcWhiteBirdWingMove2 = new MovieClipResource("pack_2/Pack2Bundle/animations/mcWhiteBirdWingMove2") {
			depends = () => new object[] {
				spBackWhineWing,
			},		};
		/// <summary>
		/// Each SpriteResource gets only its path, directly under pack_2/Pack2Bundle/ with no
		/// animations/ segment, and this class sets no depends on it. The block runs in
		/// case-sensitive ordinal name order, so spFuse10 sits before spFuse2. Every
		/// cross-reference lives inside a lambda, so moving a field does not change what the clips
		/// see once initialization has finished.
		/// </summary>
		public static readonly SpriteResource spAggLeftPart = new SpriteResource("pack_2/Pack2Bundle/spAggLeftPart");
		public static readonly SpriteResource spAggRightPart = new SpriteResource("pack_2/Pack2Bundle/spAggRightPart");
		public static readonly SpriteResource spAir = new SpriteResource("pack_2/Pack2Bundle/spAir");
		public static readonly SpriteResource spAir2 = new SpriteResource("pack_2/Pack2Bundle/spAir2");
		/// <summary>
		/// Read by both mcWhiteBirdWingMove and mcWhiteBirdWingMove2, so a change to its path
		/// reaches all three pelican clips through them.
		/// </summary>
		public static readonly SpriteResource spBackWhineWing = new SpriteResource("pack_2/Pack2Bundle/spBackWhineWing");
		/// <summary>
		/// Listed only by mcMonkeyPlayMusic.
		/// </summary>
		public static readonly SpriteResource spBagpipe = new SpriteResource("pack_2/Pack2Bundle/spBagpipe");
		public static readonly SpriteResource spBanka3 = new SpriteResource("pack_2/Pack2Bundle/spBanka3");
		public static readonly SpriteResource spBasket1 = new SpriteResource("pack_2/Pack2Bundle/spBasket1");
		public static readonly SpriteResource spBasket2 = new SpriteResource("pack_2/Pack2Bundle/spBasket2");
		public static readonly SpriteResource spBasket3 = new SpriteResource("pack_2/Pack2Bundle/spBasket3");
		/// <summary>
		/// One of the two parts of mcBatutP. That clip is declared far above and reaches this field
		/// only through its deferred lambda.
		/// </summary>
		public static readonly SpriteResource spBatut = new SpriteResource("pack_2/Pack2Bundle/spBatut");
		/// <summary>
		/// Paired with spBot in mcBot.
		/// </summary>
		public static readonly SpriteResource spBecket = new SpriteResource("pack_2/Pack2Bundle/spBecket");
		public static readonly SpriteResource spBee = new SpriteResource("pack_2/Pack2Bundle/spBee");
		public static readonly SpriteResource spBigChest = new SpriteResource("pack_2/Pack2Bundle/spBigChest");
		public static readonly SpriteResource spBigChestCover = new SpriteResource("pack_2/Pack2Bundle/spBigChestCover");
		public static readonly SpriteResource spBigChestCoverOpened = new SpriteResource("pack_2/Pack2Bundle/spBigChestCoverOpened");
		public static readonly SpriteResource spBigFishLookLeft = new SpriteResource("pack_2/Pack2Bundle/spBigFishLookLeft");
		public static readonly SpriteResource spBigFishLookRight = new SpriteResource("pack_2/Pack2Bundle/spBigFishLookRight");
		public static readonly SpriteResource spBigFishLookRightSings = new SpriteResource("pack_2/Pack2Bundle/spBigFishLookRightSings");
		public static readonly SpriteResource spBigRoundShadow = new SpriteResource("pack_2/Pack2Bundle/spBigRoundShadow");
		/// <summary>
		/// Shared by mcBirdBeak and mcBirdBeakMov, each of which lists spBirdBeak2 first.
		/// </summary>
		public static readonly SpriteResource spBirdBeak1 = new SpriteResource("pack_2/Pack2Bundle/spBirdBeak1");
		public static readonly SpriteResource spBirdBeak2 = new SpriteResource("pack_2/Pack2Bundle/spBirdBeak2");
		public static readonly SpriteResource spBlueBubble = new SpriteResource("pack_2/Pack2Bundle/spBlueBubble");
		public static readonly SpriteResource spBoard = new SpriteResource("pack_2/Pack2Bundle/spBoard");
		public static readonly SpriteResource spBoard2 = new SpriteResource("pack_2/Pack2Bundle/spBoard2");
		public static readonly SpriteResource spBodyKrab2 = new SpriteResource("pack_2/Pack2Bundle/spBodyKrab2");
		public static readonly SpriteResource spBodyParrotLeft = new SpriteResource("pack_2/Pack2Bundle/spBodyParrotLeft");
		public static readonly SpriteResource spBoiler = new SpriteResource("pack_2/Pack2Bundle/spBoiler");
		public static readonly SpriteResource spBoilerWater = new SpriteResource("pack_2/Pack2Bundle/spBoilerWater");
		public static readonly SpriteResource spBoilingWater1 = new SpriteResource("pack_2/Pack2Bundle/spBoilingWater1");
		public static readonly SpriteResource spBoilingWater2 = new SpriteResource("pack_2/Pack2Bundle/spBoilingWater2");
		public static readonly SpriteResource spBoilingWater3 = new SpriteResource("pack_2/Pack2Bundle/spBoilingWater3");
		public static readonly SpriteResource spBonfire = new SpriteResource("pack_2/Pack2Bundle/spBonfire");
		public static readonly SpriteResource spBot = new SpriteResource("pack_2/Pack2Bundle/spBot");
		/// <summary>
		/// Listed by mcBirdFlyAlarm, mcBirdFlyAlarmRight, mcBirdFlyRight, mcBirdJumpWithTree and
		/// mcBirdStay.
		/// </summary>
		public static readonly SpriteResource spBrownBirdBody = new SpriteResource("pack_2/Pack2Bundle/spBrownBirdBody");
		public static readonly SpriteResource spBubble2 = new SpriteResource("pack_2/Pack2Bundle/spBubble2");
		public static readonly SpriteResource spBubble3 = new SpriteResource("pack_2/Pack2Bundle/spBubble3");
		/// <summary>
		/// Listed with spBucketFace by both mcBucket26 and mcBucketDefaultClick.
		/// </summary>
		public static readonly SpriteResource spBucketBack = new SpriteResource("pack_2/Pack2Bundle/spBucketBack");
		public static readonly SpriteResource spBucketFace = new SpriteResource("pack_2/Pack2Bundle/spBucketFace");
		public static readonly SpriteResource spBucketWater = new SpriteResource("pack_2/Pack2Bundle/spBucketWater");
		public static readonly SpriteResource spBurningLog = new SpriteResource("pack_2/Pack2Bundle/spBurningLog");
		/// <summary>
		/// Read by mcGunBarrel together with CommonItemsBundle.spGunBody.
		/// </summary>
		public static readonly SpriteResource spBurrelCord = new SpriteResource("pack_2/Pack2Bundle/spBurrelCord");
		public static readonly SpriteResource spBush = new SpriteResource("pack_2/Pack2Bundle/spBush");
		public static readonly SpriteResource spCannonbal = new SpriteResource("pack_2/Pack2Bundle/spCannonbal");
		public static readonly SpriteResource spChe = new SpriteResource("pack_2/Pack2Bundle/spChe");
		public static readonly SpriteResource spChe2 = new SpriteResource("pack_2/Pack2Bundle/spChe2");
		public static readonly SpriteResource spCircleIn = new SpriteResource("pack_2/Pack2Bundle/spCircleIn");
		public static readonly SpriteResource spCloudFore = new SpriteResource("pack_2/Pack2Bundle/spCloudFore");
		public static readonly SpriteResource spClubs = new SpriteResource("pack_2/Pack2Bundle/spClubs");
		public static readonly SpriteResource spCork = new SpriteResource("pack_2/Pack2Bundle/spCork");
		/// <summary>
		/// Listed directly by every mcCrab clip except mcCrabBuket and mcCrabTransform;
		/// mcCrabTransform reaches it through mcCrabStatic.
		/// </summary>
		public static readonly SpriteResource spCrabFoot = new SpriteResource("pack_2/Pack2Bundle/spCrabFoot");
		/// <summary>
		/// spCrabLeftBigFinger and spCrabLeftClaw are the two parts of both mcLeftClaw and
		/// mcLeftClawQuiescency, listed claw first.
		/// </summary>
		public static readonly SpriteResource spCrabLeftBigFinger = new SpriteResource("pack_2/Pack2Bundle/spCrabLeftBigFinger");
		public static readonly SpriteResource spCrabLeftClaw = new SpriteResource("pack_2/Pack2Bundle/spCrabLeftClaw");
		public static readonly SpriteResource spCrabRightClaw = new SpriteResource("pack_2/Pack2Bundle/spCrabRightClaw");
		public static readonly SpriteResource spCrawRightBigFinger = new SpriteResource("pack_2/Pack2Bundle/spCrawRightBigFinger");
		public static readonly SpriteResource spCrocodile = new SpriteResource("pack_2/Pack2Bundle/spCrocodile");
		public static readonly SpriteResource spCross = new SpriteResource("pack_2/Pack2Bundle/spCross");
		public static readonly SpriteResource spDetailedMap = new SpriteResource("pack_2/Pack2Bundle/spDetailedMap");
		public static readonly SpriteResource spDieIn = new SpriteResource("pack_2/Pack2Bundle/spDieIn");
		public static readonly SpriteResource spDieIn2 = new SpriteResource("pack_2/Pack2Bundle/spDieIn2");
		public static readonly SpriteResource spDownBeak = new SpriteResource("pack_2/Pack2Bundle/spDownBeak");
		/// <summary>
		/// Listed by all three mcElephant clips.
		/// </summary>
		public static readonly SpriteResource spElephantBody = new SpriteResource("pack_2/Pack2Bundle/spElephantBody");
		public static readonly SpriteResource spElephantFoot = new SpriteResource("pack_2/Pack2Bundle/spElephantFoot");
		public static readonly SpriteResource spElephantHead = new SpriteResource("pack_2/Pack2Bundle/spElephantHead");
		public static readonly SpriteResource spEmptyAuarium = new SpriteResource("pack_2/Pack2Bundle/spEmptyAuarium");
		public static readonly SpriteResource spEyeBird = new SpriteResource("pack_2/Pack2Bundle/spEyeBird");
		public static readonly SpriteResource spEyeMask = new SpriteResource("pack_2/Pack2Bundle/spEyeMask");
		public static readonly SpriteResource spFirefly = new SpriteResource("pack_2/Pack2Bundle/spFirefly");
		public static readonly SpriteResource spFishRod = new SpriteResource("pack_2/Pack2Bundle/spFishRod");
		public static readonly SpriteResource spFishingLine = new SpriteResource("pack_2/Pack2Bundle/spFishingLine");
		/// <summary>
		/// One of the three sprites read by mcFlameFore, and through it by mcFlameBonFireFore.
		/// </summary>
		public static readonly SpriteResource spFlame = new SpriteResource("pack_2/Pack2Bundle/spFlame");
		public static readonly SpriteResource spFlame2 = new SpriteResource("pack_2/Pack2Bundle/spFlame2");
		public static readonly SpriteResource spFlame3 = new SpriteResource("pack_2/Pack2Bundle/spFlame3");
		public static readonly SpriteResource spFlower = new SpriteResource("pack_2/Pack2Bundle/spFlower");
		public static readonly SpriteResource spFlower2 = new SpriteResource("pack_2/Pack2Bundle/spFlower2");
		public static readonly SpriteResource spFlower3 = new SpriteResource("pack_2/Pack2Bundle/spFlower3");
		public static readonly SpriteResource spFlowerIcon = new SpriteResource("pack_2/Pack2Bundle/spFlowerIcon");
		public static readonly SpriteResource spFootFlag1 = new SpriteResource("pack_2/Pack2Bundle/spFootFlag1");
		public static readonly SpriteResource spForBatut = new SpriteResource("pack_2/Pack2Bundle/spForBatut");
		public static readonly SpriteResource spForBublUp1 = new SpriteResource("pack_2/Pack2Bundle/spForBublUp1");
		public static readonly SpriteResource spForBublup2 = new SpriteResource("pack_2/Pack2Bundle/spForBublup2");
		public static readonly SpriteResource spForElSpr1 = new SpriteResource("pack_2/Pack2Bundle/spForElSpr1");
		public static readonly SpriteResource spForElSpr2 = new SpriteResource("pack_2/Pack2Bundle/spForElSpr2");
		public static readonly SpriteResource spForElSpr3 = new SpriteResource("pack_2/Pack2Bundle/spForElSpr3");
		public static readonly SpriteResource spForKrater3 = new SpriteResource("pack_2/Pack2Bundle/spForKrater3");
		public static readonly SpriteResource spForL = new SpriteResource("pack_2/Pack2Bundle/spForL");
		public static readonly SpriteResource spForLiveBuoy = new SpriteResource("pack_2/Pack2Bundle/spForLiveBuoy");
		public static readonly SpriteResource spForVi2Mov1 = new SpriteResource("pack_2/Pack2Bundle/spForVi2Mov1");
		public static readonly SpriteResource spForVi2Mov2 = new SpriteResource("pack_2/Pack2Bundle/spForVi2Mov2");
		/// <summary>
		/// Listed with spFountain2 by mcFountain, which mcWhalePushAlienBonus2Fore nests.
		/// </summary>
		public static readonly SpriteResource spFountain1 = new SpriteResource("pack_2/Pack2Bundle/spFountain1");
		public static readonly SpriteResource spFountain2 = new SpriteResource("pack_2/Pack2Bundle/spFountain2");
		/// <summary>
		/// The only part of both mcFrontWingMove and mcFrontWingMove2.
		/// </summary>
		public static readonly SpriteResource spFrontWing = new SpriteResource("pack_2/Pack2Bundle/spFrontWing");
		public static readonly SpriteResource spFuse1 = new SpriteResource("pack_2/Pack2Bundle/spFuse1");
		/// <summary>
		/// Under ordinal sorting this field falls between spFuse1 and spFuse2, because at the first
		/// differing character '1' comes before '2'.
		/// </summary>
		public static readonly SpriteResource spFuse10 = new SpriteResource("pack_2/Pack2Bundle/spFuse10");
		public static readonly SpriteResource spFuse2 = new SpriteResource("pack_2/Pack2Bundle/spFuse2");
		public static readonly SpriteResource spFuse3 = new SpriteResource("pack_2/Pack2Bundle/spFuse3");
		public static readonly SpriteResource spFuse4 = new SpriteResource("pack_2/Pack2Bundle/spFuse4");
		public static readonly SpriteResource spFuse5 = new SpriteResource("pack_2/Pack2Bundle/spFuse5");
		public static readonly SpriteResource spFuse6 = new SpriteResource("pack_2/Pack2Bundle/spFuse6");
		public static readonly SpriteResource spFuse7 = new SpriteResource("pack_2/Pack2Bundle/spFuse7");
		public static readonly SpriteResource spFuse8 = new SpriteResource("pack_2/Pack2Bundle/spFuse8");
		public static readonly SpriteResource spFuse9 = new SpriteResource("pack_2/Pack2Bundle/spFuse9");
		public static readonly SpriteResource spGolfBall = new SpriteResource("pack_2/Pack2Bundle/spGolfBall");
		public static readonly SpriteResource spGunCarriage = new SpriteResource("pack_2/Pack2Bundle/spGunCarriage");
		public static readonly SpriteResource spGunCarriageBroke = new SpriteResource("pack_2/Pack2Bundle/spGunCarriageBroke");
		public static readonly SpriteResource spGunRotateDetal = new SpriteResource("pack_2/Pack2Bundle/spGunRotateDetal");
		public static readonly SpriteResource spHart = new SpriteResource("pack_2/Pack2Bundle/spHart");
		public static readonly SpriteResource spHive = new SpriteResource("pack_2/Pack2Bundle/spHive");
		public static readonly SpriteResource spHole2 = new SpriteResource("pack_2/Pack2Bundle/spHole2");
		/// <summary>
		/// One of the seven spHorse sprites in mcHorseStay.
		/// </summary>
		public static readonly SpriteResource spHorseBody = new SpriteResource("pack_2/Pack2Bundle/spHorseBody");
		public static readonly SpriteResource spHorseBodyReverse = new SpriteResource("pack_2/Pack2Bundle/spHorseBodyReverse");
		public static readonly SpriteResource spHorseEye = new SpriteResource("pack_2/Pack2Bundle/spHorseEye");
		public static readonly SpriteResource spHorseEyeReverse = new SpriteResource("pack_2/Pack2Bundle/spHorseEyeReverse");
		public static readonly SpriteResource spHorseFoot = new SpriteResource("pack_2/Pack2Bundle/spHorseFoot");
		public static readonly SpriteResource spHorseHair = new SpriteResource("pack_2/Pack2Bundle/spHorseHair");
		public static readonly SpriteResource spHorseHair2 = new SpriteResource("pack_2/Pack2Bundle/spHorseHair2");
		public static readonly SpriteResource spHorseHairReverse = new SpriteResource("pack_2/Pack2Bundle/spHorseHairReverse");
		public static readonly SpriteResource spHorseHead = new SpriteResource("pack_2/Pack2Bundle/spHorseHead");
		public static readonly SpriteResource spHorseHeadReverse = new SpriteResource("pack_2/Pack2Bundle/spHorseHeadReverse");
		public static readonly SpriteResource spHorseNec = new SpriteResource("pack_2/Pack2Bundle/spHorseNec");
		public static readonly SpriteResource spHorseNecReverse = new SpriteResource("pack_2/Pack2Bundle/spHorseNecReverse");
		public static readonly SpriteResource spHorseSmail = new SpriteResource("pack_2/Pack2Bundle/spHorseSmail");
		public static readonly SpriteResource spHorseTail = new SpriteResource("pack_2/Pack2Bundle/spHorseTail");
		public static readonly SpriteResource spHorseTailReverse = new SpriteResource("pack_2/Pack2Bundle/spHorseTailReverse");
		public static readonly SpriteResource spIslandTap = new SpriteResource("pack_2/Pack2Bundle/spIslandTap");
		public static readonly SpriteResource spKey39 = new SpriteResource("pack_2/Pack2Bundle/spKey39");
		/// <summary>
		/// Like spCrabFoot, listed directly by the crab clips other than mcCrabBuket and
		/// mcCrabTransform.
		/// </summary>
		public static readonly SpriteResource spKrabBody = new SpriteResource("pack_2/Pack2Bundle/spKrabBody");
		/// <summary>
		/// Read only by mcCrabTransform and mcCrabTransformBack.
		/// </summary>
		public static readonly SpriteResource spKrabC = new SpriteResource("pack_2/Pack2Bundle/spKrabC");
		public static readonly SpriteResource spKrater = new SpriteResource("pack_2/Pack2Bundle/spKrater");
		/// <summary>
		/// The sole part of mcCircleAnimation.
		/// </summary>
		public static readonly SpriteResource spKrug = new SpriteResource("pack_2/Pack2Bundle/spKrug");
		public static readonly SpriteResource spKrushka = new SpriteResource("pack_2/Pack2Bundle/spKrushka");
		public static readonly SpriteResource spLake = new SpriteResource("pack_2/Pack2Bundle/spLake");
		public static readonly SpriteResource spLeaf = new SpriteResource("pack_2/Pack2Bundle/spLeaf");
		public static readonly SpriteResource spLeftParrotWing = new SpriteResource("pack_2/Pack2Bundle/spLeftParrotWing");
		public static readonly SpriteResource spLeftPereskop = new SpriteResource("pack_2/Pack2Bundle/spLeftPereskop");
		/// <summary>
		/// Appears in the same five mcBird clips as spRightRedWing and spBrownBirdBody.
		/// </summary>
		public static readonly SpriteResource spLeftRedWing = new SpriteResource("pack_2/Pack2Bundle/spLeftRedWing");
		public static readonly SpriteResource spLifebuoyForEl = new SpriteResource("pack_2/Pack2Bundle/spLifebuoyForEl");
		public static readonly SpriteResource spMap = new SpriteResource("pack_2/Pack2Bundle/spMap");
		public static readonly SpriteResource spMarkyMark = new SpriteResource("pack_2/Pack2Bundle/spMarkyMark");
		public static readonly SpriteResource spMask = new SpriteResource("pack_2/Pack2Bundle/spMask");
		public static readonly SpriteResource spMiddleChest = new SpriteResource("pack_2/Pack2Bundle/spMiddleChest");
		public static readonly SpriteResource spMiddleChestCover = new SpriteResource("pack_2/Pack2Bundle/spMiddleChestCover");
		public static readonly SpriteResource spMiddleChestCoverOpened = new SpriteResource("pack_2/Pack2Bundle/spMiddleChestCoverOpened");
		/// <summary>
		/// Listed by mcBrownMonkey and by every mcFirstMonkey and mcMonkey clip.
		/// </summary>
		public static readonly SpriteResource spMonkeyBody = new SpriteResource("pack_2/Pack2Bundle/spMonkeyBody");
		public static readonly SpriteResource spMonkeyFoot = new SpriteResource("pack_2/Pack2Bundle/spMonkeyFoot");
		public static readonly SpriteResource spMonkeyHead = new SpriteResource("pack_2/Pack2Bundle/spMonkeyHead");
		/// <summary>
		/// Read only by mcMonkeyStepBack.
		/// </summary>
		public static readonly SpriteResource spMonkeyHeadBack = new SpriteResource("pack_2/Pack2Bundle/spMonkeyHeadBack");
		public static readonly SpriteResource spMonkeyLeftHand = new SpriteResource("pack_2/Pack2Bundle/spMonkeyLeftHand");
		public static readonly SpriteResource spMonkeyRightHand = new SpriteResource("pack_2/Pack2Bundle/spMonkeyRightHand");
		/// <summary>
		/// Used by four of the five mcMonstric clips; mcMonstricStepBackRight takes
		/// spMonsrykBodyBack instead.
		/// </summary>
		public static readonly SpriteResource spMonsrykBody = new SpriteResource("pack_2/Pack2Bundle/spMonsrykBody");
		/// <summary>
		/// Read only by mcMonstricStepBackRight.
		/// </summary>
		public static readonly SpriteResource spMonsrykBodyBack = new SpriteResource("pack_2/Pack2Bundle/spMonsrykBodyBack");
		public static readonly SpriteResource spMonsrykBodyBackNegro = new SpriteResource("pack_2/Pack2Bundle/spMonsrykBodyBackNegro");
		public static readonly SpriteResource spMonsterFlover = new SpriteResource("pack_2/Pack2Bundle/spMonsterFlover");
		public static readonly SpriteResource spMonsterFloverBlooms1 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms1");
		public static readonly SpriteResource spMonsterFloverBlooms2 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms2");
		public static readonly SpriteResource spMonsterFloverBlooms3 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms3");
		public static readonly SpriteResource spMonsterFloverBlooms4 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms4");
		public static readonly SpriteResource spMonsterFloverBlooms5 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms5");
		public static readonly SpriteResource spMonsterFloverBlooms6 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms6");
		public static readonly SpriteResource spMonsterFloverBlooms7 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms7");
		public static readonly SpriteResource spMonsterFloverBlooms8 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms8");
		public static readonly SpriteResource spMonsterFloverBlooms9 = new SpriteResource("pack_2/Pack2Bundle/spMonsterFloverBlooms9");
		/// <summary>
		/// Listed by each mcMonstric clip except mcMonstricStepBackRight.
		/// </summary>
		public static readonly SpriteResource spMonstrykEye = new SpriteResource("pack_2/Pack2Bundle/spMonstrykEye");
		public static readonly SpriteResource spMonstrykM = new SpriteResource("pack_2/Pack2Bundle/spMonstrykM");
		public static readonly SpriteResource spMudGeyser1 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser1");
		public static readonly SpriteResource spMudGeyser2 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser2");
		public static readonly SpriteResource spMudGeyser3 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser3");
		public static readonly SpriteResource spMudGeyser4 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser4");
		public static readonly SpriteResource spMudGeyser5 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser5");
		public static readonly SpriteResource spMudGeyser6 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser6");
		public static readonly SpriteResource spMudGeyser7 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser7");
		public static readonly SpriteResource spMudGeyser8 = new SpriteResource("pack_2/Pack2Bundle/spMudGeyser8");
		public static readonly SpriteResource spNattInTrumpet = new SpriteResource("pack_2/Pack2Bundle/spNattInTrumpet");
		public static readonly SpriteResource spNec2 = new SpriteResource("pack_2/Pack2Bundle/spNec2");
		public static readonly SpriteResource spNest = new SpriteResource("pack_2/Pack2Bundle/spNest");
		public static readonly SpriteResource spNestFront = new SpriteResource("pack_2/Pack2Bundle/spNestFront");
		public static readonly SpriteResource spNote1 = new SpriteResource("pack_2/Pack2Bundle/spNote1");
		/// <summary>
		/// Shared with spNote4 by mcCrabPlay, mcElephantPlayMusic and mcMonkeyPlayMusic.
		/// </summary>
		public static readonly SpriteResource spNote2 = new SpriteResource("pack_2/Pack2Bundle/spNote2");
		public static readonly SpriteResource spNote3 = new SpriteResource("pack_2/Pack2Bundle/spNote3");
		public static readonly SpriteResource spNote4 = new SpriteResource("pack_2/Pack2Bundle/spNote4");
		/// <summary>
		/// The non-shadow part of mcNatClick.
		/// </summary>
		public static readonly SpriteResource spNut = new SpriteResource("pack_2/Pack2Bundle/spNut");
		public static readonly SpriteResource spNutHalf = new SpriteResource("pack_2/Pack2Bundle/spNutHalf");
		public static readonly SpriteResource spOfTheFlag = new SpriteResource("pack_2/Pack2Bundle/spOfTheFlag");
		public static readonly SpriteResource spOpora = new SpriteResource("pack_2/Pack2Bundle/spOpora");
		public static readonly SpriteResource spOrangPoint = new SpriteResource("pack_2/Pack2Bundle/spOrangPoint");
		public static readonly SpriteResource spOrangeBirdBody = new SpriteResource("pack_2/Pack2Bundle/spOrangeBirdBody");
		public static readonly SpriteResource spOrangeBirdBody2 = new SpriteResource("pack_2/Pack2Bundle/spOrangeBirdBody2");
		public static readonly SpriteResource spOstrichBody = new SpriteResource("pack_2/Pack2Bundle/spOstrichBody");
		public static readonly SpriteResource spOstrichFoot = new SpriteResource("pack_2/Pack2Bundle/spOstrichFoot");
		public static readonly SpriteResource spOstrichHead = new SpriteResource("pack_2/Pack2Bundle/spOstrichHead");
		public static readonly SpriteResource spOstrichNeb = new SpriteResource("pack_2/Pack2Bundle/spOstrichNeb");
		public static readonly SpriteResource spParrotRithtWing = new SpriteResource("pack_2/Pack2Bundle/spParrotRithtWing");
		/// <summary>
		/// Read only by mcPelicanAlarmRight; the fly and stay pelican clips use spPelicanBodyRight.
		/// </summary>
		public static readonly SpriteResource spPelicanBodAlarmyRight = new SpriteResource("pack_2/Pack2Bundle/spPelicanBodAlarmyRight");
		public static readonly SpriteResource spPelicanBodyLeft = new SpriteResource("pack_2/Pack2Bundle/spPelicanBodyLeft");
		public static readonly SpriteResource spPelicanBodyLeft2 = new SpriteResource("pack_2/Pack2Bundle/spPelicanBodyLeft2");
		/// <summary>
		/// Listed by mcPelicanFlyRight and mcPelicanStayRight.
		/// </summary>
		public static readonly SpriteResource spPelicanBodyRight = new SpriteResource("pack_2/Pack2Bundle/spPelicanBodyRight");
		/// <summary>
		/// Listed with spPelikanBeak2, which comes first, by mcPelikanBeakMov.
		/// </summary>
		public static readonly SpriteResource spPelikanBeak1 = new SpriteResource("pack_2/Pack2Bundle/spPelikanBeak1");
		public static readonly SpriteResource spPelikanBeak2 = new SpriteResource("pack_2/Pack2Bundle/spPelikanBeak2");
		public static readonly SpriteResource spPerHalf = new SpriteResource("pack_2/Pack2Bundle/spPerHalf");
		public static readonly SpriteResource spPerl = new SpriteResource("pack_2/Pack2Bundle/spPerl");
		public static readonly SpriteResource spPillar = new SpriteResource("pack_2/Pack2Bundle/spPillar");
		public static readonly SpriteResource spPlashka = new SpriteResource("pack_2/Pack2Bundle/spPlashka");
		/// <summary>
		/// Listed by mcElephantPlayMusic and mcElephantStay, but not by mcElephantClick.
		/// </summary>
		public static readonly SpriteResource spPlashkaEl = new SpriteResource("pack_2/Pack2Bundle/spPlashkaEl");
		public static readonly SpriteResource spPlashkaEyeMonstryk = new SpriteResource("pack_2/Pack2Bundle/spPlashkaEyeMonstryk");
		public static readonly SpriteResource spPlashkaFishEye = new SpriteResource("pack_2/Pack2Bundle/spPlashkaFishEye");
		public static readonly SpriteResource spPlashkaForEl = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForEl");
		public static readonly SpriteResource spPlashkaForEyeOstrich = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForEyeOstrich");
		public static readonly SpriteResource spPlashkaForShip = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForShip");
		public static readonly SpriteResource spPlashkaForShovel40 = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForShovel40");
		public static readonly SpriteResource spPlashkaForShovel40_2 = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForShovel40_2");
		public static readonly SpriteResource spPlashkaForTurtles = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForTurtles");
		public static readonly SpriteResource spPlashkaForYama = new SpriteResource("pack_2/Pack2Bundle/spPlashkaForYama");
		/// <summary>
		/// Shared by mcBirdFlyRight, mcBirdStay and mcPelicanFlyRight, so a path change here
		/// reaches all three.
		/// </summary>
		public static readonly SpriteResource spPlashkaLitePelicanEye = new SpriteResource("pack_2/Pack2Bundle/spPlashkaLitePelicanEye");
		public static readonly SpriteResource spPlashkaLitePelicanEye2 = new SpriteResource("pack_2/Pack2Bundle/spPlashkaLitePelicanEye2");
		public static readonly SpriteResource spPlashkaNasos = new SpriteResource("pack_2/Pack2Bundle/spPlashkaNasos");
		public static readonly SpriteResource spPlashkaShovel = new SpriteResource("pack_2/Pack2Bundle/spPlashkaShovel");
		public static readonly SpriteResource spPlashkaShovel2 = new SpriteResource("pack_2/Pack2Bundle/spPlashkaShovel2");
		public static readonly SpriteResource spPlashkaStarWoter = new SpriteResource("pack_2/Pack2Bundle/spPlashkaStarWoter");
		public static readonly SpriteResource spPlashkaTurtl = new SpriteResource("pack_2/Pack2Bundle/spPlashkaTurtl");
		/// <summary>
		/// Listed by both mcWhaleStayFore and mcWhalePushAlienBonus2Fore.
		/// </summary>
		public static readonly SpriteResource spPlashkaWhaleEye = new SpriteResource("pack_2/Pack2Bundle/spPlashkaWhaleEye");
		public static readonly SpriteResource spPlashkaYama = new SpriteResource("pack_2/Pack2Bundle/spPlashkaYama");
		public static readonly SpriteResource spPlashkaYama2 = new SpriteResource("pack_2/Pack2Bundle/spPlashkaYama2");
		/// <summary>
		/// Ordinal order places it after spPlashkaYama2 because 'Y' precedes 'y'.
		/// </summary>
		public static readonly SpriteResource spPlashkay = new SpriteResource("pack_2/Pack2Bundle/spPlashkay");
		public static readonly SpriteResource spPlaskaEyes = new SpriteResource("pack_2/Pack2Bundle/spPlaskaEyes");
		public static readonly SpriteResource spPlaskaForGoldFish = new SpriteResource("pack_2/Pack2Bundle/spPlaskaForGoldFish");
		/// <summary>
		/// Listed by mcBrownMonkey, mcFirstMonkeyStay and mcMonkeyPlayMusic.
		/// </summary>
		public static readonly SpriteResource spPlaskaMonkeyEyes = new SpriteResource("pack_2/Pack2Bundle/spPlaskaMonkeyEyes");
		/// <summary>
		/// Listed by mcCrabPlay, mcCrabPlaybed, mcCrabStay, mcCrabStep and mcCrabWarning.
		/// </summary>
		public static readonly SpriteResource spPlaskaOchi = new SpriteResource("pack_2/Pack2Bundle/spPlaskaOchi");
		public static readonly SpriteResource spPocket = new SpriteResource("pack_2/Pack2Bundle/spPocket");
		public static readonly SpriteResource spQuill = new SpriteResource("pack_2/Pack2Bundle/spQuill");
		/// <summary>
		/// Pairs with spLeftRedWing in each of the five mcBird clips that list wings.
		/// </summary>
		public static readonly SpriteResource spRightRedWing = new SpriteResource("pack_2/Pack2Bundle/spRightRedWing");
		public static readonly SpriteResource spRockets = new SpriteResource("pack_2/Pack2Bundle/spRockets");
		public static readonly SpriteResource spRodFloatIn = new SpriteResource("pack_2/Pack2Bundle/spRodFloatIn");
		public static readonly SpriteResource spRodFloatOut = new SpriteResource("pack_2/Pack2Bundle/spRodFloatOut");
		public static readonly SpriteResource spRopePiece = new SpriteResource("pack_2/Pack2Bundle/spRopePiece");
		public static readonly SpriteResource spRopePiece1 = new SpriteResource("pack_2/Pack2Bundle/spRopePiece1");
		public static readonly SpriteResource spRuchkaNasos = new SpriteResource("pack_2/Pack2Bundle/spRuchkaNasos");
		public static readonly SpriteResource spSand = new SpriteResource("pack_2/Pack2Bundle/spSand");
		public static readonly SpriteResource spSandStar = new SpriteResource("pack_2/Pack2Bundle/spSandStar");
		public static readonly SpriteResource spSandStar2 = new SpriteResource("pack_2/Pack2Bundle/spSandStar2");
		public static readonly SpriteResource spScreamNeb = new SpriteResource("pack_2/Pack2Bundle/spScreamNeb");
		/// <summary>
		/// The sole part of mcShellfishBase, through which both shellfish click clips reach it.
		/// </summary>
		public static readonly SpriteResource spShellfishBase = new SpriteResource("pack_2/Pack2Bundle/spShellfishBase");
		/// <summary>
		/// The sprite part of mcShellfishUp, which mcShellfishClosed and then mcSHellfishClick
		/// nest.
		/// </summary>
		public static readonly SpriteResource spShellfishUp = new SpriteResource("pack_2/Pack2Bundle/spShellfishUp");
		/// <summary>
		/// The sprite part of mcShellfishUpPart, nested by mcShellfishOpenedClick2.
		/// </summary>
		public static readonly SpriteResource spShellfishUpPart = new SpriteResource("pack_2/Pack2Bundle/spShellfishUpPart");
		/// <summary>
		/// The only part of mcShipDisappears.
		/// </summary>
		public static readonly SpriteResource spShip = new SpriteResource("pack_2/Pack2Bundle/spShip");
		/// <summary>
		/// Shared by mcShovel1 and mcShovelClic35.
		/// </summary>
		public static readonly SpriteResource spShovel = new SpriteResource("pack_2/Pack2Bundle/spShovel");
		public static readonly SpriteResource spShovelPiece = new SpriteResource("pack_2/Pack2Bundle/spShovelPiece");
		public static readonly SpriteResource spSmallChest = new SpriteResource("pack_2/Pack2Bundle/spSmallChest");
		public static readonly SpriteResource spSmallChestCover = new SpriteResource("pack_2/Pack2Bundle/spSmallChestCover");
		public static readonly SpriteResource spSmallChestCoverOpened = new SpriteResource("pack_2/Pack2Bundle/spSmallChestCoverOpened");
		public static readonly SpriteResource spSmallCube = new SpriteResource("pack_2/Pack2Bundle/spSmallCube");
		public static readonly SpriteResource spSmallFlame = new SpriteResource("pack_2/Pack2Bundle/spSmallFlame");
		public static readonly SpriteResource spSmallFlame2 = new SpriteResource("pack_2/Pack2Bundle/spSmallFlame2");
		public static readonly SpriteResource spSmallFlame3 = new SpriteResource("pack_2/Pack2Bundle/spSmallFlame3");
		public static readonly SpriteResource spSmallFoot = new SpriteResource("pack_2/Pack2Bundle/spSmallFoot");
		public static readonly SpriteResource spSmallTurtleBody = new SpriteResource("pack_2/Pack2Bundle/spSmallTurtleBody");
		public static readonly SpriteResource spSmile = new SpriteResource("pack_2/Pack2Bundle/spSmile");
		public static readonly SpriteResource spSoapBubble = new SpriteResource("pack_2/Pack2Bundle/spSoapBubble");
		public static readonly SpriteResource spSoundNoise = new SpriteResource("pack_2/Pack2Bundle/spSoundNoise");
		public static readonly SpriteResource spStarWater2 = new SpriteResource("pack_2/Pack2Bundle/spStarWater2");
		public static readonly SpriteResource spStarWoter = new SpriteResource("pack_2/Pack2Bundle/spStarWoter");
		public static readonly SpriteResource spStatue = new SpriteResource("pack_2/Pack2Bundle/spStatue");
		public static readonly SpriteResource spStealCover = new SpriteResource("pack_2/Pack2Bundle/spStealCover");
		public static readonly SpriteResource spStick = new SpriteResource("pack_2/Pack2Bundle/spStick");
		public static readonly SpriteResource spStone = new SpriteResource("pack_2/Pack2Bundle/spStone");
		public static readonly SpriteResource spStone2 = new SpriteResource("pack_2/Pack2Bundle/spStone2");
		public static readonly SpriteResource spStone3 = new SpriteResource("pack_2/Pack2Bundle/spStone3");
		public static readonly SpriteResource spStone4 = new SpriteResource("pack_2/Pack2Bundle/spStone4");
		/// <summary>
		/// Listed by the three mcStranger clips.
		/// </summary>
		public static readonly SpriteResource spStrangerBody = new SpriteResource("pack_2/Pack2Bundle/spStrangerBody");
		public static readonly SpriteResource spStrangerEyelid = new SpriteResource("pack_2/Pack2Bundle/spStrangerEyelid");
		/// <summary>
		/// Listed by mcMonstricAlarm, mcMonstricHelmetSit, mcMonstricStayRight and
		/// mcMonstricStepBackRight; the remaining stranger clips use spStrangerFoot2.
		/// </summary>
		public static readonly SpriteResource spStrangerFoot = new SpriteResource("pack_2/Pack2Bundle/spStrangerFoot");
		/// <summary>
		/// Listed by mcMonstricStepForwardLeft and by all three mcStranger clips.
		/// </summary>
		public static readonly SpriteResource spStrangerFoot2 = new SpriteResource("pack_2/Pack2Bundle/spStrangerFoot2");
		/// <summary>
		/// Listed, with spStrangerRightHand, by every mcMonstric and mcStranger clip.
		/// </summary>
		public static readonly SpriteResource spStrangerLeftHand = new SpriteResource("pack_2/Pack2Bundle/spStrangerLeftHand");
		public static readonly SpriteResource spStrangerRightHand = new SpriteResource("pack_2/Pack2Bundle/spStrangerRightHand");
		/// <summary>
		/// Listed by the three mcStranger clips.
		/// </summary>
		public static readonly SpriteResource spStrangerYey = new SpriteResource("pack_2/Pack2Bundle/spStrangerYey");
		public static readonly SpriteResource spSubmarine = new SpriteResource("pack_2/Pack2Bundle/spSubmarine");
		public static readonly SpriteResource spSwingDetail1 = new SpriteResource("pack_2/Pack2Bundle/spSwingDetail1");
		public static readonly SpriteResource spSwingDetail2L = new SpriteResource("pack_2/Pack2Bundle/spSwingDetail2L");
		public static readonly SpriteResource spSwingDetail3 = new SpriteResource("pack_2/Pack2Bundle/spSwingDetail3");
		public static readonly SpriteResource spTapForBuble = new SpriteResource("pack_2/Pack2Bundle/spTapForBuble");
		/// <summary>
		/// Listed only by mcElephantPlayMusic.
		/// </summary>
		public static readonly SpriteResource spTrumpet = new SpriteResource("pack_2/Pack2Bundle/spTrumpet");
		public static readonly SpriteResource spTurtleBody = new SpriteResource("pack_2/Pack2Bundle/spTurtleBody");
		public static readonly SpriteResource spTurtleFoot = new SpriteResource("pack_2/Pack2Bundle/spTurtleFoot");
		public static readonly SpriteResource spTurtleHead = new SpriteResource("pack_2/Pack2Bundle/spTurtleHead");
		/// <summary>
		/// The non-shadow part of mcUfo.
		/// </summary>
		public static readonly SpriteResource spUfo = new SpriteResource("pack_2/Pack2Bundle/spUfo");
		public static readonly SpriteResource spUfoLite = new SpriteResource("pack_2/Pack2Bundle/spUfoLite");
		public static readonly SpriteResource spWater2Fall15 = new SpriteResource("pack_2/Pack2Bundle/spWater2Fall15");
		public static readonly SpriteResource spWater39 = new SpriteResource("pack_2/Pack2Bundle/spWater39");
		public static readonly SpriteResource spWaterFall15 = new SpriteResource("pack_2/Pack2Bundle/spWaterFall15");
		public static readonly SpriteResource spWaterForBanka = new SpriteResource("pack_2/Pack2Bundle/spWaterForBanka");
		public static readonly SpriteResource spWaterTear = new SpriteResource("pack_2/Pack2Bundle/spWaterTear");
		public static readonly SpriteResource spWave = new SpriteResource("pack_2/Pack2Bundle/spWave");
		public static readonly SpriteResource spWave29 = new SpriteResource("pack_2/Pack2Bundle/spWave29");
		public static readonly SpriteResource spWay = new SpriteResource("pack_2/Pack2Bundle/spWay");
		/// <summary>
		/// Listed by both whale clips, which share this one object, so a change to its path affects
		/// both.
		/// </summary>
		public static readonly SpriteResource spWhale = new SpriteResource("pack_2/Pack2Bundle/spWhale");
		/// <summary>
		/// Listed only by mcWhaleStayFore.
		/// </summary>
		public static readonly SpriteResource spWhaleEye = new SpriteResource("pack_2/Pack2Bundle/spWhaleEye");
		/// <summary>
		/// Sorts before spWindbase2 because 'B' precedes 'b'.
		/// </summary>
		public static readonly SpriteResource spWindBase = new SpriteResource("pack_2/Pack2Bundle/spWindBase");
		public static readonly SpriteResource spWindbase2 = new SpriteResource("pack_2/Pack2Bundle/spWindbase2");
		public static readonly SpriteResource spYama = new SpriteResource("pack_2/Pack2Bundle/spYama");
		/// <summary>
		/// Read by mcMonkeyPlayMusic, which is declared far above and reaches this last field only
		/// through its deferred depends lambda.
		/// </summary>
		public static readonly SpriteResource spZaplatka = new SpriteResource("pack_2/Pack2Bundle/spZaplatka");
	}
}
