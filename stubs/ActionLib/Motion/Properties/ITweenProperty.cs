// Stand-in of the in-house engine ActionLib (headless): a value of a target that tweens can read and write.
namespace ActionLib.Motion.Properties
{
	/// <summary>Contravariant in the target, so a DisplayObject property tweens any display subclass.</summary>
	public interface ITweenProperty<in TTarget, TValue>
	{
		TValue getValue(TTarget target);
		void setValue(TTarget target, TValue value);
		/// <summary>The value at ratio (0..1, may overshoot with easing) between from and to.</summary>
		TValue interpolate(TValue from, TValue to, float ratio);
	}
}
