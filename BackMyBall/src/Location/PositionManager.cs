using System.Collections.Generic;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;



namespace BackMyBall.Location
{
	/// <summary>
	/// The named places of the location clips: a clip's points, then its named children (at their
	/// position); the clips are searched in the order given.
	/// </summary>
	public class PositionManager
	{
		readonly List<MovieClipResource> _clips = new List<MovieClipResource>();

		public PositionManager(params MovieClipResource[] clips)
		{
			foreach(MovieClipResource clip in clips)
			{
				if(clip != null)
					_clips.Add(clip);
			}
		}

		/// <summary>
		/// A place no clip holds is at the location's origin, as an absent point of a clip is.
		/// </summary>
		public Vector2 getPosition(string placeName)
		{
			foreach(MovieClipResource clip in _clips)
			{
				if(clip.points.contains(placeName))
					return clip.points[placeName];

				foreach(ClipChild child in clip.children)
				{
					if(child.name == placeName)
						return new Vector2(child.bounds.X, child.bounds.Y);
				}
			}

			return Vector2.Zero;
		}
	}
}
