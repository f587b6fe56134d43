// Stand-in of the in-house engine ActionLib (headless): a place in the location, shared by an object and its renderer.
namespace ActionLib.Engine.Data
{
	public class Position
	{
		public float x;
		public float y;

		public Position(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
