using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;



namespace BackMyBall.Location.Components
{
	/// <summary>
	/// Tells which of the areas (in location coordinates) a held touch of the location input is in.
	/// </summary>
	class MultiTouchDetector
	{
		readonly List<Rectangle> _areas;

		public MultiTouchDetector(List<Rectangle> areas)
		{
			_areas = areas;
		}

		GameLocation loc
		{
			get { return GameLocation.instance; }
		}

		/// <summary>
		/// 1-based index of the first area a held touch is in, 0 when none is.
		/// </summary>
		public int getHitCode()
		{
			foreach(TouchLocation touch in loc.inputWrapper.touchStates)
			{
				if(touch.State != TouchLocationState.Pressed && touch.State != TouchLocationState.Moved)
					continue;

				Vector2 point = loc.content.globalToLocal(touch.Position);
				for(int i = 0; i < _areas.Count; i++)
				{
					if(_areas[i].Contains(point))
						return i + 1;
				}
			}

			return 0;
		}
	}
}
