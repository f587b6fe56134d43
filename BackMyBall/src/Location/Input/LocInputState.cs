/*
 * Bundles a touch position with a frame number and an id.
 */
using Microsoft.Xna.Framework;

namespace BackMyBall.Location.Input
{
	public struct LocInputState
	{
		public Vector2 touchPosition;
		
		public int frame;
		public int id;
	}
}
