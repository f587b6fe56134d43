// Stand-in of the in-house engine ActionLib (headless): how a subtree would be drawn (kept, never used to draw).
namespace ActionLib.Display
{
	public class DrawOptions
	{
		/// <summary>The effect applied to the whole subtree.</summary>
		public EffectBase effect;
	}
}
