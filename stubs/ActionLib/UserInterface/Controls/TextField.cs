// Stand-in of the in-house engine ActionLib (headless): text wrapped at word breaks to lines no wider than lineWidth.
using System.Text;
using ActionLib.Display;
using ActionLib.Engine.Resources;

namespace ActionLib.UserInterface.Controls
{
	public class TextField : TextLabel
	{
		private string _text = "";
		private int _lineWidth;

		public TextField(FontResource font) : base(font)
		{
		}

		public int lineWidth
		{
			get { return _lineWidth; }
			set { _lineWidth = value; wrap(); }
		}

		/// <summary>The text as given; the label shows it wrapped.</summary>
		public new string text
		{
			get { return _text; }
			set { _text = value ?? ""; wrap(); }
		}

		private void wrap()
		{
			if (_lineWidth <= 0)
			{
				base.text = _text;
				return;
			}
			var result = new StringBuilder();
			foreach (string paragraph in _text.Split('\n'))
			{
				if (result.Length > 0)
					result.Append('\n');
				string line = "";
				foreach (string word in paragraph.Split(' '))
				{
					string candidate = line.Length == 0 ? word : line + " " + word;
					base.text = candidate;
					if (line.Length > 0 && textWidth > _lineWidth)
					{
						result.Append(line).Append('\n');
						line = word;
					}
					else
						line = candidate;
				}
				result.Append(line);
			}
			base.text = result.ToString();
		}
	}
}
