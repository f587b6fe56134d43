// Stand-in of the in-house engine ActionLib (headless): shows its content inside its size; a drag that starts inside it
// moves the content, kept between the top and bottom margins. It watches the raw touches, so buttons under it still
// take their taps.
using System;
using ActionLib.Display;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace ActionLib.UserInterface.Controls
{
	public class ScrollContainer : ControlBase
	{
		private DisplayObject _content;
		private Vector2 _dragStart;
		private Vector2 _contentStart;

		public int topMargin;
		public int bottomMargin;
		/// <summary>Drags move the content up and down only.</summary>
		public bool lockHorizontal;

		public ScrollContainer()
		{
			addedToStageEvent += it => { Stage.input.touchBeginEvent += onPress; Stage.input.touchEndEvent += onRelease; };
			removedFromStageEvent += it => { Stage.input.touchBeginEvent -= onPress; Stage.input.touchEndEvent -= onRelease; enterFrameEvent -= onDrag; };
		}

		public DisplayObject content
		{
			get { return _content; }
			set
			{
				if (_content != null)
					_content.detachFromContainer();
				_content = value;
				if (_content != null)
				{
					addChild(_content);
					_content.position = new Vector2(0, topMargin);
				}
				invalidateLayout();
			}
		}

		protected override void applyLayout()
		{
			if (_content != null)
				_content.position = clamp(_content.position);
		}

		private Vector2 cursor
		{
			get { return globalToLocal(Stage.input.cursorPosition); }
		}

		private void onPress(TouchLocation touch)
		{
			Vector2 local = cursor;
			if (_content == null || !visible || local.X < 0 || local.Y < 0 || local.X > width || local.Y > height)
				return;
			_dragStart = cursor;
			_contentStart = _content.position;
			enterFrameEvent -= onDrag;
			enterFrameEvent += onDrag;
			hasDrag = true;
		}

		private bool hasDrag;

		private void onRelease(TouchLocation touch)
		{
			if (_content == null || !hasDrag)
				return;
			enterFrameEvent -= onDrag;
			hasDrag = false;
			onDrag();
		}

		private void onDrag()
		{
			Vector2 delta = cursor - _dragStart;
			if (lockHorizontal)
				delta.X = 0;
			_content.position = clamp(_contentStart + delta);
		}

		/// <summary>The content's top stays at most at topMargin, its bottom at least bottomMargin above the bottom edge.</summary>
		private Vector2 clamp(Vector2 position)
		{
			Rectangle bounds = _content.internalBounds;
			float maxY = topMargin - bounds.Top;
			float minY = Math.Min(maxY, height - bottomMargin - bounds.Bottom);
			float maxX = -bounds.Left;
			float minX = Math.Min(maxX, width - bounds.Right);
			return new Vector2(Math.Clamp(position.X, minX, maxX), Math.Clamp(position.Y, minY, maxY));
		}
	}
}
