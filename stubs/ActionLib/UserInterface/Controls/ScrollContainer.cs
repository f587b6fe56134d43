// Stand-in of the in-house engine ActionLib (headless): shows its content inside its size; a drag moves the content,
// kept between the top and bottom margins.
using System;
using ActionLib.Display;
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface.Controls
{
	public class ScrollContainer : ControlBase
	{
		private readonly HitArea _hitArea;
		private DisplayObject _content;
		private Vector2 _dragStart;
		private Vector2 _contentStart;

		public int topMargin;
		public int bottomMargin;
		/// <summary>Drags move the content up and down only.</summary>
		public bool lockHorizontal;

		public ScrollContainer()
		{
			_hitArea = new HitArea(this);
			_hitArea.pressEvent += onPress;
			_hitArea.releaseEvent += onRelease;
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
			_hitArea.size = size;
			if (_content != null)
				_content.position = clamp(_content.position);
		}

		private Vector2 cursor
		{
			get { return globalToLocal(Stage.input.cursorPosition); }
		}

		private void onPress(HitArea area)
		{
			if (_content == null)
				return;
			_dragStart = cursor;
			_contentStart = _content.position;
			enterFrameEvent -= onDrag;
			enterFrameEvent += onDrag;
		}

		private void onRelease(HitArea area)
		{
			enterFrameEvent -= onDrag;
			if (_content != null)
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
