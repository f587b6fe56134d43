using BackMyBall.Bundles;

namespace BackMyBall.UserInterface.Dialogs
{
	/// <summary>
	/// A message with an OK button. A bouncing dialog grows in; otherwise it fades in.
	/// </summary>
	class InfoDialog : DialogBase
	{
		public InfoDialog(string text, bool bounce) : base(V(560, 320), bounce)
		{
			addText(text, MARGIN);
			addButton(InterfaceBundle.icon_yes, 0.5f * size.X, null);
		}
	}
}
