using System.Collections.Generic;
using ActionLib.Display;
using BackMyBall.Location.Abstracts;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;



namespace BackMyBall.Location.Components
{
	/// <summary>
	/// Runs the current state's clickAction of its object when a touch begins and ends in the
	/// object's hit area. Of several objects under the touch, the one drawn on top takes it.
	/// </summary>
	public class ClickComponent : LocationController
	{
		static readonly List<ClickComponent> _active = new List<ClickComponent>();

		readonly GameObject _owner;
		int _touchId = -1;

		public ClickComponent(GameObject owner)
		{
			_owner = owner;
		}

		protected override void onInitialize()
		{
			_active.Add(this);
			loc.inputListener.touchBeginEvent += onTouchBegin;
			loc.inputListener.touchEndEvent += onTouchEnd;
		}

		protected override void onDispose()
		{
			_active.Remove(this);
			loc.inputListener.touchBeginEvent -= onTouchBegin;
			loc.inputListener.touchEndEvent -= onTouchEnd;
			_touchId = -1;
		}

		/// <summary>
		/// A locked object takes touches too, so nothing under it reacts while it is busy.
		/// </summary>
		bool canTakeTouch
		{
			get
			{
				return !loc.engine.isPaused && _owner.reactOnTouch && (loc.clickable || _owner.alwaysReactOnTouch);
			}
		}

		bool hits(Vector2 globalPoint)
		{
			Rectangle area = loc.hitAreaManager.getHitArea(_owner.name);
			Vector2 point = loc.content.globalToLocal(globalPoint);
			return area.Width > 0 && area.Height > 0 && area.Contains(point);
		}

		void onTouchBegin(TouchLocation touch)
		{
			_touchId = -1;
			if(!canTakeTouch || !hits(touch.Position) || topmostAt(touch.Position) != this)
				return;

			_touchId = touch.Id;
			loc.inputListener.swallow = true;
		}

		void onTouchEnd(TouchLocation touch)
		{
			if(_touchId != touch.Id)
				return;

			_touchId = -1;
			if(!canTakeTouch || _owner.locked || !hits(touch.Position))
				return;

			if(_owner.currentState.clickAction != null)
				_owner.currentState.clickAction.execute();
		}

		static ClickComponent topmostAt(Vector2 globalPoint)
		{
			ClickComponent top = null;
			int topDepth = int.MinValue;
			foreach(ClickComponent component in _active)
			{
				if(!component.canTakeTouch || !component.hits(globalPoint))
					continue;

				int depth = drawOrder(component._owner.renderer.clip);
				if(top == null || depth > topDepth)
				{
					top = component;
					topDepth = depth;
				}
			}

			return top;
		}

		/// <summary>
		/// Place of the clip in the drawing order of the location (later is on top); -1 when it is
		/// not shown there.
		/// </summary>
		static int drawOrder(DisplayObject clip)
		{
			int counter = 0;
			return clip == null ? -1 : find(GameLocation.instance.content, clip, ref counter);
		}

		static int find(DisplayContainer container, DisplayObject clip, ref int counter)
		{
			foreach(DisplayObject child in container.children)
			{
				if(child == clip)
					return counter;

				counter++;
				DisplayContainer childContainer = child as DisplayContainer;
				if(childContainer != null)
				{
					int found = find(childContainer, clip, ref counter);
					if(found >= 0)
						return found;
				}
			}

			return -1;
		}
	}
}
