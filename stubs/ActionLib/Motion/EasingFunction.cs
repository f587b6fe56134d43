// Stand-in of the in-house engine ActionLib (headless): an easing curve.
namespace ActionLib.Motion
{
	/// <summary>Maps the time ratio (0..1) to the value ratio (0 at the start, 1 at the end).</summary>
	public delegate float EasingFunction(float ratio);
}
