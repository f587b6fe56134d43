/*
 * Declares one level's three movie clip resources as static fields. Each pairs an asset path with
 * a depends lambda that builds a new array of the resources it names, drawn from Pack1Bundle,
 * PackTutorBundle and CommonItemsBundle.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
public class Level2004Bundle : ContentBundle
{
	public static readonly MovieClipResource mcCharPathLevel2004 = new MovieClipResource("pack_tutorial/Level2004Bundle/mcCharPathLevel2004") {depends = () => new object[]{}};
	/// <summary>
	/// Names seven clips, four from PackTutorBundle and three from Pack1Bundle.
	/// </summary>
	public static readonly MovieClipResource mcLevel2004 = new MovieClipResource("pack_tutorial/Level2004Bundle/mcLevel2004") {depends = () => new object[]{Pack1Bundle.mcCatSitBack, PackTutorBundle.mcFishForTutor, PackTutorBundle.mcTutorDropMov, Pack1Bundle.mcCatSleeping, PackTutorBundle.mcCatShowVoiceTut, Pack1Bundle.mcArrow2, PackTutorBundle.mcCatRunningToTheTutor}};
	public static readonly MovieClipResource mcLevel2004HitArea = new MovieClipResource("pack_tutorial/Level2004Bundle/mcLevel2004HitArea") {depends = () => new object[]{CommonItemsBundle.spHitArea}};

}
}
