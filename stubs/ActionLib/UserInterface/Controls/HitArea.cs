// Stand-in of the in-house engine ActionLib (headless): an invisible touchable rectangle from the origin of its size.
using System;
using ActionLib.Display;
using Microsoft.Xna.Framework.Input.Touch;

namespace ActionLib.UserInterface.Controls
{
	public class HitArea : DisplayObject
	{
		public event Action<HitArea> pressEvent;
		/// <summary>The touch that pressed it lifted, wherever it was by then.</summary>
		public event Action<HitArea> releaseEvent;

		public HitArea(DisplayContainer owner)
		{
			parent = owner;
		}

		public override bool acceptsTouch
		{
			get { return true; }
		}

		public override void onTouchBegin(TouchLocation touch)
		{
			pressEvent?.Invoke(this);
		}

		public override void onTouchEnd(TouchLocation touch, bool over)
		{
			releaseEvent?.Invoke(this);
		}
	}
}
