// Stand-in of the in-house engine ActionLib (headless): a container with a layout pass and an enabled state;
// a control that is an IButton takes touches.
using System.Collections.Generic;
using ActionLib.Display;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace ActionLib.UserInterface.Controls
{
	public class ControlBase : DisplayContainer
	{
		private static readonly List<ControlBase> _pendingLayout = new List<ControlBase>();

		private bool _layoutPending;

		public ControlBase()
		{
			invalidateLayout();
		}

		public override Vector2 size
		{
			get { return base.size; }
			set
			{
				base.size = value;
				invalidateLayout();
			}
		}

		public override bool enabled
		{
			get { return base.enabled; }
			set
			{
				if (base.enabled == value)
					return;
				base.enabled = value;
				onEnabledChange();
			}
		}

		/// <summary>Runs the pending layouts now instead of on the next stage tick.</summary>
		public static void validateAllControls()
		{
			while (_pendingLayout.Count > 0)
			{
				ControlBase control = _pendingLayout[0];
				_pendingLayout.RemoveAt(0);
				control._layoutPending = false;
				control.applyLayout();
			}
		}

		protected virtual void onEnabledChange()
		{
		}

		/// <summary>Lays out the children; runs once after any number of size changes.</summary>
		protected virtual void applyLayout()
		{
		}

		protected void invalidateLayout()
		{
			if (_layoutPending)
				return;
			_layoutPending = true;
			_pendingLayout.Add(this);
			Stage.addEvent(validateAllControls);
		}

		public override bool acceptsTouch
		{
			get { return this is IButton || base.acceptsTouch; }
		}

		public override bool hitTestGlobal(Vector2 point)
		{
			IButton button = this as IButton;
			if (button == null)
				return base.hitTestGlobal(point);
			Vector2 p = globalToLocal(point);
			Rectangle r = button.hitArea;
			return p.X >= r.Left && p.X < r.Right && p.Y >= r.Top && p.Y < r.Bottom;
		}

		public override void onTouchBegin(TouchLocation touch)
		{
			(this as IButton)?.onButtonPress();
		}

		public override void onTouchEnd(TouchLocation touch, bool over)
		{
			IButton button = this as IButton;
			if (button == null)
				return;
			if (over)
				button.onButtonRelease();
			else
				button.onButtonLeave();
		}

		public override void onTouchLeave(TouchLocation touch)
		{
			(this as IButton)?.onButtonLeave();
		}
	}
}
