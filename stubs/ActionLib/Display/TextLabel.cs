// Stand-in of the in-house engine ActionLib (headless): a line of text; its measured size follows its length and font size.
using System;
using System.Linq;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.Display
{
	public class TextLabel : DisplayObject
	{
		/// <summary>Width of one character and height of one line, as fractions of the font size.</summary>
		private const float CHAR_WIDTH = 0.5f, LINE_HEIGHT = 1.2f;

		private string _text = "";
		private readonly int _fontSize;

		public Color color = Color.White;
		public Color shadowColor = Color.Transparent;
		public Vector2 shadowOffset;
		public HAlign hAlignment = HAlign.LEFT;
		public VAlign vAlignment = VAlign.TOP;
		public float fontScale = 1;

		public TextLabel(FontResource font) : this(font.size)
		{
		}

		public TextLabel(DisplayContainer parent, FontResource font) : this(parent, font.size)
		{
		}

		public TextLabel(DisplayContainer parent, int fontSize) : this(fontSize)
		{
			this.parent = parent;
		}

		private TextLabel(int fontSize)
		{
			_fontSize = fontSize;
		}

		public string text
		{
			get { return _text; }
			set { _text = value ?? ""; }
		}

		public float textWidth
		{
			get
			{
				int longest = _text.Split('\n').Max(l => l.Length);
				return longest * _fontSize * CHAR_WIDTH * fontScale;
			}
		}

		public float textHeight
		{
			get { return _text.Split('\n').Length * _fontSize * LINE_HEIGHT * fontScale; }
		}

		protected override Vector2 contentSize
		{
			get { return new Vector2(textWidth, textHeight); }
		}

		/// <summary>The position is the anchor the alignment names (left/centre/right, top/centre/bottom); a set size is a box from the origin.</summary>
		public override Rectangle internalBounds
		{
			get
			{
				Vector2 s = size;
				if (isSizeSet)
					return new Rectangle(0, 0, (int)Math.Round(s.X), (int)Math.Round(s.Y));
				float x = hAlignment == HAlign.CENTER ? -s.X / 2 : hAlignment == HAlign.RIGHT ? -s.X : 0;
				float y = vAlignment == VAlign.CENTER ? -s.Y / 2 : vAlignment == VAlign.BOTTOM ? -s.Y : 0;
				return new Rectangle((int)Math.Round(x), (int)Math.Round(y), (int)Math.Round(s.X), (int)Math.Round(s.Y));
			}
		}

		internal override string describeExtra()
		{
			return "\"" + _text.Replace("\n", "\\n") + "\"";
		}
	}
}
