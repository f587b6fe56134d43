/*
 * Declares the level three animation clips as static resources, each built from a content path and
 * a lambda that returns the clips and sprites it draws on, taken from this class and from
 * InterfaceBundle, CommonItemsBundle and Pack1Bundle. These lists form a graph rooted at mcLevel3.
 * For example, mcLevel3 leads to mcGunBoomFore, then mcGunMakeFireFore, then mcGunBody, then
 * CommonItemsBundle.spGunBody. Because each list comes from a lambda, none is built while the
 * static fields are being assigned.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	public class Level3Bundle : ContentBundle
	{
		public static readonly MovieClipResource mcBonusStarL3 = new MovieClipResource("pack_1/Level3Bundle/animations/mcBonusStarL3") {depends = () => new object[]{
			InterfaceBundle.mcCandyStarStatic}};
		/// <summary>
		/// mcSoldier is declared further down, and static initializers run in textual order, so an
		/// eager array here would capture null. The lambda reads mcSoldier only when called, after
		/// it has been assigned. The same holds for other forward references, such as
		/// mcGunMakeFireFore in mcGunBoom2Fore.
		/// </summary>
		public static readonly MovieClipResource mcBubbleKey = new MovieClipResource("pack_1/Level3Bundle/animations/mcBubbleKey") {depends = () => new object[]{
			CommonItemsBundle.spSmallRoundShadow, 
			mcSoldier, 
			CommonItemsBundle.mcBublePlashka, 
			Pack1Bundle.spKeySprite}};
		public static readonly MovieClipResource mcGunBody = new MovieClipResource("pack_1/Level3Bundle/animations/mcGunBody") {depends = () => new object[]{
			CommonItemsBundle.spGunBody, 
			Pack1Bundle.spGunFront}};
		/// <summary>
		/// Both gun firing clips share the shadow, firing body and wheels, and differ only in the
		/// bow clip: mcStringBow2Fore here and mcStringBowFore in mcGunBoomFore.
		/// </summary>
		public static readonly MovieClipResource mcGunBoom2Fore = new MovieClipResource("pack_1/Level3Bundle/animations/mcGunBoom2Fore") {depends = () => new object[]{
			CommonItemsBundle.spSmallRoundShadow, 
			mcGunMakeFireFore, 
			Pack1Bundle.spGunWheels, 
			mcStringBow2Fore}};
		public static readonly MovieClipResource mcGunBoomFore = new MovieClipResource("pack_1/Level3Bundle/animations/mcGunBoomFore") {depends = () => new object[]{
			CommonItemsBundle.spSmallRoundShadow, 
			mcGunMakeFireFore, 
			Pack1Bundle.spGunWheels, 
			mcStringBowFore}};
		public static readonly MovieClipResource mcGunMakeFireFore = new MovieClipResource("pack_1/Level3Bundle/animations/mcGunMakeFireFore") {depends = () => new object[]{
			mcGunBody, 
			Pack1Bundle.spGunBase, 
			CommonItemsBundle.mcSmoke, 
			Pack1Bundle.spFlag}};
		public static readonly MovieClipResource mcKeyRotation = new MovieClipResource("pack_1/Level3Bundle/animations/mcKeyRotation") {depends = () => new object[]{
			Pack1Bundle.spKeySprite}};
		public static readonly MovieClipResource mcNutDefAnimation = new MovieClipResource("pack_1/Level3Bundle/animations/mcNutDefAnimation") {depends = () => new object[]{
			mcShelfDown, 
			Pack1Bundle.spNut}};
		/// <summary>
		/// All three nut descent variants build on mcShelfDown and spNut; the second and third also
		/// add the small round shadow.
		/// </summary>
		public static readonly MovieClipResource mcNutGoDown = new MovieClipResource("pack_1/Level3Bundle/animations/mcNutGoDown") {depends = () => new object[]{
			mcShelfDown, 
			Pack1Bundle.spNut}};
		public static readonly MovieClipResource mcNutGoDown2 = new MovieClipResource("pack_1/Level3Bundle/animations/mcNutGoDown2") {depends = () => new object[]{
			mcShelfDown, 
			Pack1Bundle.spNut, 
			CommonItemsBundle.spSmallRoundShadow}};
		public static readonly MovieClipResource mcNutGoDown3 = new MovieClipResource("pack_1/Level3Bundle/animations/mcNutGoDown3") {depends = () => new object[]{
			mcShelfDown, 
			Pack1Bundle.spNut, 
			CommonItemsBundle.spSmallRoundShadow}};
		public static readonly MovieClipResource mcShelfDown = new MovieClipResource("pack_1/Level3Bundle/animations/mcShelfDown") {depends = () => new object[]{
			Pack1Bundle.spShelfDown}};
		public static readonly MovieClipResource mcSoldier = new MovieClipResource("pack_1/Level3Bundle/animations/mcSoldier") {depends = () => new object[]{
			Pack1Bundle.spSoldierLeg, 
			mcSoldierBody, 
			Pack1Bundle.spSoldierTeeth}};
		public static readonly MovieClipResource mcSoldierBody = new MovieClipResource("pack_1/Level3Bundle/animations/mcSoldierBody") {depends = () => new object[]{
			Pack1Bundle.spSoldierBody}};
		public static readonly MovieClipResource mcSoldierFall = new MovieClipResource("pack_1/Level3Bundle/animations/mcSoldierFall") {depends = () => new object[]{
			CommonItemsBundle.spSmallRoundShadow, 
			mcSoldier}};
		/// <summary>
		/// mcSoldierGoForward does not list mcSoldier. It reaches the soldier parts through
		/// mcSoldiermakesSteps, which brings in mcSoldierBody, the leg sprite and mcKeyRotation.
		/// </summary>
		public static readonly MovieClipResource mcSoldierGoForward = new MovieClipResource("pack_1/Level3Bundle/animations/mcSoldierGoForward") {depends = () => new object[]{
			mcSoldiermakesSteps, 
			mcTeeth}};
		public static readonly MovieClipResource mcSoldiermakesSteps = new MovieClipResource("pack_1/Level3Bundle/animations/mcSoldiermakesSteps") {depends = () => new object[]{
			CommonItemsBundle.spSmallRoundShadow, 
			mcKeyRotation, 
			Pack1Bundle.spSoldierLeg, 
			mcSoldierBody}};
		public static readonly MovieClipResource mcStringBow2Fore = new MovieClipResource("pack_1/Level3Bundle/animations/mcStringBow2Fore") {depends = () => new object[]{
			Pack1Bundle.spGunString, 
			Pack1Bundle.spStringBow}};
		public static readonly MovieClipResource mcStringBowFore = new MovieClipResource("pack_1/Level3Bundle/animations/mcStringBowFore") {depends = () => new object[]{
			Pack1Bundle.spGunString, 
			Pack1Bundle.spStringBow}};
		public static readonly MovieClipResource mcTeeth = new MovieClipResource("pack_1/Level3Bundle/animations/mcTeeth") {depends = () => new object[]{
			Pack1Bundle.spTeeth}};
		/// <summary>
		/// The lambda returns an empty array, so this clip names no other resource.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel3 = new MovieClipResource("pack_1/Level3Bundle/mcCharPathLevel3") {depends = () => new object[]{
			}};
		/// <summary>
		/// mcCandyStarStatic is listed directly here and also through mcBonusStarL3, so the same
		/// resource can be reached along more than one path.
		/// </summary>
		public static readonly MovieClipResource mcLevel3 = new MovieClipResource("pack_1/Level3Bundle/mcLevel3") {depends = () => new object[]{
			InterfaceBundle.mcCandyStarStatic, 
			mcBonusStarL3, 
			mcSoldierGoForward, 
			mcSoldierFall, 
			mcBubbleKey, 
			Pack1Bundle.mcOrangCarpet, 
			Pack1Bundle.mcOrangCarpet2, 
			Pack1Bundle.mcKey, 
			mcNutGoDown, 
			mcNutGoDown3, 
			mcNutGoDown2, 
			mcGunBoomFore, 
			mcGunBoom2Fore, 
			mcNutDefAnimation}};
		/// <summary>
		/// The hit area clip is not in mcLevel3's list and depends only on the shared hit area
		/// sprite.
		/// </summary>
		public static readonly MovieClipResource mcLevel3HitArea = new MovieClipResource("pack_1/Level3Bundle/mcLevel3HitArea") {depends = () => new object[]{
			CommonItemsBundle.spHitArea}};
		
		/// <summary>
		/// The constructor does no work, since every resource is a static field set during type
		/// initialization.
		/// </summary>
		public Level3Bundle()
		{
		}
	}
}
