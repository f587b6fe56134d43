// Stand-in of the in-house engine ActionLib (headless): a display object holding ordered children.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace ActionLib.Display
{
	public class DisplayContainer : DisplayObject
	{
		private readonly List<DisplayObject> _children = new List<DisplayObject>();
		private bool _enabled = true;

		public DisplayContainer()
		{
		}

		public DisplayContainer(DisplayContainer parent)
		{
			this.parent = parent;
		}

		/// <summary>Back to front: the last child is drawn on top.</summary>
		public IReadOnlyList<DisplayObject> children
		{
			get { return _children; }
		}

		/// <summary>A disabled container passes no touches to anything inside it.</summary>
		public virtual bool enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		/// <summary>Adds on top; a child already here moves to the top.</summary>
		public DisplayObject addChild(DisplayObject child)
		{
			return addChildAt(child, _children.Contains(child) ? _children.Count - 1 : _children.Count);
		}

		/// <summary>Index 0 is behind every other child.</summary>
		public DisplayObject addChildAt(DisplayObject child, int index)
		{
			if (child == null)
				throw new ArgumentNullException(nameof(child));
			for (DisplayObject o = this; o != null; o = o._parent)
				if (o == child)
					throw new ArgumentException("a container cannot hold itself");
			if (child._parent == this)
			{
				_children.Remove(child);
				_children.Insert(Math.Clamp(index, 0, _children.Count), child);
				return child;
			}
			if (child._parent != null)
				child._parent.removeChild(child);
			_children.Insert(Math.Clamp(index, 0, _children.Count), child);
			child._parent = this;
			if (isOnStage)
				child.setOnStage(true);
			return child;
		}

		public DisplayObject removeChild(DisplayObject child)
		{
			if (child == null || child._parent != this)
				return child;
			_children.Remove(child);
			child._parent = null;
			if (child.isOnStage)
				child.setOnStage(false);
			return child;
		}

		public void sendToBack(DisplayObject child)
		{
			if (child != null && child._parent == this)
				addChildAt(child, 0);
		}

		public void bringToTop(DisplayObject child)
		{
			if (child != null && child._parent == this)
				addChildAt(child, _children.Count - 1);
		}

		/// <summary>The first direct child with the name, or null.</summary>
		public DisplayObject getChildByName(string name)
		{
			foreach (DisplayObject c in _children)
				if (c.name == name)
					return c;
			return null;
		}

		/// <summary>The union of the children's bounds in this container's space (empty without children).</summary>
		public Rectangle getChildrenBounds()
		{
			Rectangle result = Rectangle.Empty;
			bool first = true;
			foreach (DisplayObject c in _children)
			{
				Rectangle r = c.getLocalBounds();
				result = first ? r : Rectangle.Union(result, r);
				first = false;
			}
			return result;
		}

		protected override Rectangle contentBounds
		{
			get { return getChildrenBounds(); }
		}

		/// <summary>A set size spans from the origin; otherwise the children's bounds.</summary>
		public override Rectangle internalBounds
		{
			get
			{
				if (!isSizeSet)
					return getChildrenBounds();
				Vector2 s = size;
				return new Rectangle(0, 0, (int)Math.Round(s.X), (int)Math.Round(s.Y));
			}
		}

		/// <summary>A container is hit where any of its visible children is.</summary>
		public override bool hitTestGlobal(Vector2 point)
		{
			if (isSizeSet)
				return base.hitTestGlobal(point);
			for (int i = _children.Count - 1; i >= 0; i--)
				if (_children[i].visible && _children[i].hitTestGlobal(point))
					return true;
			return false;
		}

		internal override void setOnStage(bool onStage)
		{
			if (isOnStage == onStage)
				return;
			base.setOnStage(onStage);
			foreach (DisplayObject c in _children.ToArray())
				if (c._parent == this)
					c.setOnStage(onStage);
		}
	}
}
