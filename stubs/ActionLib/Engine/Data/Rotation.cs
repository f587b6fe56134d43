// Stand-in of the in-house engine ActionLib (headless): the turn of a location object.
namespace ActionLib.Engine.Data
{
	public class Rotation
	{
		/// <summary>In radians.</summary>
		public float angle;
	}
}
