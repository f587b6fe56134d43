/*
 * Maps a slash-separated path to a rectangle, using the local bounds of the clip's child whose
 * name is the path's last segment.
 */
using ActionLib.Display;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;
using System;



namespace BackMyBall.Location
{
	public class HitAreaManager
	{
		private MovieClip _clip;

		public HitAreaManager(MovieClipResource resource)
		{
			_clip = new MovieClip(resource);
		}

		public Rectangle getHitArea(string path)
		{
			// For "room/hole", i is 5 and clipName is "hole". A path with no slash gives i = 0 and
			// is used whole. A missing child yields an empty Rectangle.
			int i = path.LastIndexOf("/", StringComparison.Ordinal) + 1;
			string clipName = path.Substring(i);
			DisplayObject clip = _clip.getChildByName(clipName);
			Rectangle rect = clip != null ? clip.getLocalBounds() : new Rectangle();
			return rect;
		}
	}
}
