// Stand-in of the in-house engine ActionLib (headless): the base of the display tree.
using System;
using ActionLib.Motion.Properties;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace ActionLib.Display
{
	public class DisplayObject
	{
		/// <summary>Stage ticks a movie clip stays on one frame; read when a clip is created.</summary>
		public static int defaultTicksPerFrame = 1;

		public static readonly FloatProperty<DisplayObject> ALPHA = new FloatProperty<DisplayObject>(o => o.alpha, (o, v) => o.alpha = v);
		public static readonly FloatProperty<DisplayObject> BRIGHTNESS = new FloatProperty<DisplayObject>(o => o.brightness, (o, v) => o.brightness = v);
		public static readonly FloatProperty<DisplayObject> SCALE_XY = new FloatProperty<DisplayObject>(o => o.scaleXY, (o, v) => o.scaleXY = v);
		public static readonly Vector2Property<DisplayObject> POSITION = new Vector2Property<DisplayObject>(o => o.position, (o, v) => o.position = v);

		public static Vector2 V(float x, float y)
		{
			return new Vector2(x, y);
		}

		public static Vector2 V(double x, double y)
		{
			return new Vector2((float)x, (float)y);
		}

		internal DisplayContainer _parent;
		private Vector2 _position;
		private Vector2 _scale = Vector2.One;
		private Vector2 _size;
		private bool _sizeSet;
		private bool _onStage;

		public string name;
		public float alpha = 1;
		public bool visible = true;
		/// <summary>Colour multiplier (1 = as drawn, lower = darker).</summary>
		public float brightness = 1;
		public DrawOptions drawOptions;

		public event Action<DisplayObject> addedToStageEvent;
		public event Action<DisplayObject> removedFromStageEvent;
		/// <summary>Fires every stage tick while the object is on the stage.</summary>
		public event Action enterFrameEvent;

		public DisplayContainer parent
		{
			get { return _parent; }
			set
			{
				if (value == _parent)
					return;
				if (value == null)
					detachFromContainer();
				else
					value.addChild(this);
			}
		}

		public bool isOnStage
		{
			get { return _onStage; }
		}

		public Vector2 position
		{
			get { return _position; }
			set { _position = value; updateTransform(); }
		}

		public float x
		{
			get { return _position.X; }
			set { position = new Vector2(value, _position.Y); }
		}

		public float y
		{
			get { return _position.Y; }
			set { position = new Vector2(_position.X, value); }
		}

		public Vector2 scale
		{
			get { return _scale; }
			set { _scale = value; updateTransform(); }
		}

		public float scaleXY
		{
			get { return _scale.X; }
			set { scale = new Vector2(value, value); }
		}

		public float scaleX
		{
			get { return _scale.X; }
			set { scale = new Vector2(value, _scale.Y); }
		}

		public float scaleY
		{
			get { return _scale.Y; }
			set { scale = new Vector2(_scale.X, value); }
		}

		/// <summary>Unscaled size: the one set, else the size of the content.</summary>
		public virtual Vector2 size
		{
			get { return _sizeSet ? _size : contentSize; }
			set { _size = value; _sizeSet = true; updateTransform(); }
		}

		public float width
		{
			get { return size.X; }
			set { size = new Vector2(value, size.Y); }
		}

		public float height
		{
			get { return size.Y; }
			set { size = new Vector2(size.X, value); }
		}

		protected bool isSizeSet
		{
			get { return _sizeSet; }
		}

		protected virtual Vector2 contentSize
		{
			get
			{
				Rectangle r = contentBounds;
				return new Vector2(r.Width, r.Height);
			}
		}

		/// <summary>Bounds of what the object itself shows, in its own space (before the size set).</summary>
		protected virtual Rectangle contentBounds
		{
			get { return Rectangle.Empty; }
		}

		/// <summary>Content bounds in the object's own space; a set size keeps the content's offset.</summary>
		public virtual Rectangle internalBounds
		{
			get
			{
				Rectangle r = contentBounds;
				if (_sizeSet)
					return new Rectangle(r.X, r.Y, (int)Math.Round(_size.X), (int)Math.Round(_size.Y));
				return r;
			}
		}

		/// <summary>internalBounds in the parent's space (position and scale applied).</summary>
		public Rectangle getLocalBounds()
		{
			Rectangle r = internalBounds;
			float left = _position.X + r.X * _scale.X;
			float top = _position.Y + r.Y * _scale.Y;
			float right = _position.X + r.Right * _scale.X;
			float bottom = _position.Y + r.Bottom * _scale.Y;
			float x0 = Math.Min(left, right), y0 = Math.Min(top, bottom);
			return new Rectangle((int)Math.Round(x0), (int)Math.Round(y0),
				(int)Math.Round(Math.Abs(right - left)), (int)Math.Round(Math.Abs(bottom - top)));
		}

		public Vector2 localToGlobal()
		{
			return localToGlobal(Vector2.Zero);
		}

		/// <summary>A point of this object's space in stage pixels, through every parent's position and scale.</summary>
		public Vector2 localToGlobal(Vector2 point)
		{
			Vector2 p = point;
			for (DisplayObject o = this; o != null; o = o._parent)
				p = p * o._scale + o._position;
			return p;
		}

		public Vector2 globalToLocal(Vector2 point)
		{
			Vector2 p = point;
			if (_parent != null)
				p = _parent.globalToLocal(p);
			p -= _position;
			return new Vector2(_scale.X == 0 ? 0 : p.X / _scale.X, _scale.Y == 0 ? 0 : p.Y / _scale.Y);
		}

		public void detachFromContainer()
		{
			if (_parent != null)
				_parent.removeChild(this);
		}

		/// <summary>Called after position, scale or size change.</summary>
		protected virtual void updateTransform()
		{
		}

		/// <summary>Whether the global point (stage pixels) falls inside internalBounds.</summary>
		public virtual bool hitTestGlobal(Vector2 point)
		{
			return hitTestBounds(point);
		}

		protected bool hitTestBounds(Vector2 point)
		{
			Vector2 p = globalToLocal(point);
			Rectangle r = internalBounds;
			return p.X >= r.Left && p.X < r.Right && p.Y >= r.Top && p.Y < r.Bottom;
		}

		// Input routing (see Stage): a touch goes to the topmost visible object that acceptsTouch
		// and hitTestGlobal(point), skipping subtrees of invisible objects and disabled containers.

		/// <summary>True for objects that take touches (buttons, hit areas).</summary>
		public virtual bool acceptsTouch
		{
			get { return false; }
		}

		/// <summary>A touch went down on this object.</summary>
		public virtual void onTouchBegin(TouchLocation touch)
		{
		}

		/// <summary>The touch this object took lifted; <paramref name="over"/> is true when it lifted over the object.</summary>
		public virtual void onTouchEnd(TouchLocation touch, bool over)
		{
		}

		/// <summary>The touch this object took moved off it while held.</summary>
		public virtual void onTouchLeave(TouchLocation touch)
		{
		}

		internal virtual void setOnStage(bool onStage)
		{
			if (_onStage == onStage)
				return;
			_onStage = onStage;
			if (onStage)
				addedToStageEvent?.Invoke(this);
			else
				removedFromStageEvent?.Invoke(this);
		}

		internal virtual void enterFrame()
		{
			enterFrameEvent?.Invoke();
		}

		/// <summary>One line for `show`: class, name, global position and size, alpha below 1.</summary>
		internal virtual string describe()
		{
			Vector2 g = localToGlobal();
			Vector2 s = size * globalScale;
			string text = GetType().Name;
			string label = describeName();
			if (!string.IsNullOrEmpty(label))
				text += " " + label;
			string extra = describeExtra();
			if (!string.IsNullOrEmpty(extra))
				text += " " + extra;
			text += string.Format(" at {0:0},{1:0} size {2:0}x{3:0}", g.X, g.Y, s.X, s.Y);
			if (alpha < 1)
				text += string.Format(" alpha {0:0.##}", alpha);
			return text;
		}

		internal virtual string describeName()
		{
			return name;
		}

		internal virtual string describeExtra()
		{
			return null;
		}

		private Vector2 globalScale
		{
			get
			{
				Vector2 s = Vector2.One;
				for (DisplayObject o = this; o != null; o = o._parent)
					s *= o._scale;
				return s;
			}
		}
	}
}
