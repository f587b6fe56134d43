/*
 * Exposes shader effects as shared static resources whose paths sit under the shaders folder.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	internal class EffectsBundle : ContentBundle
	{
		public EffectsBundle()
		{
		}

		public static readonly EffectResource saturate = create("saturate.ogl.mgfxo");

		public static EffectResource create(string name)
		{
			// For example, "saturate.ogl.mgfxo" becomes "shaders/saturate.ogl.mgfxo".
			return new EffectResource("shaders/"+name);
		}
	}
}
