using ActionLib.Display;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;

namespace BackMyBall.UserInterface.Dialogs
{
	/// <summary>
	/// The app's log history, one line a label, in a full-screen scroll; it fades in and out.
	/// </summary>
	class LogDialog : DialogBase
	{
		const int FONT_SIZE = 20;

		public LogDialog() : base(V(AppContext.appWidth, AppContext.appHeight), false)
		{
			var content = new VerticalBox();
			foreach (string line in app.getAppLog().Split('\n'))
			{
				new TextLabel(content, FONT_SIZE) { text = line.TrimEnd('\r'), color = FontColor.WHITE };
			}

			var close = addButton(InterfaceBundle.icon_no, 0.5f * size.X, null);
			var scroll = new ScrollContainer();
			scroll.size = V(size.X - 2 * MARGIN, close.y - 2 * MARGIN);
			scroll.position = V(MARGIN, MARGIN);
			scroll.content = content;
			scroll.parent = this;
			ControlBase.validateAllControls();
		}
	}
}
