/*
 * Lays out a 560 by 400 dialog with the text at the top margin and the count label starting 60
 * pixels left of centre. The star sits 10 pixels past the label's measured text width, so it
 * follows the count's length. The yes button only closes the dialog.
 */
using ActionLib.Display;
using BackMyBall.Bundles;

namespace BackMyBall.UserInterface.Dialogs
{
	/// <summary>
	/// A star requirement: the text, then the stars collected against the stars needed.
	/// </summary>
	class BonusStarDialog : DialogBase
	{
		public BonusStarDialog(string text, int achieved, int needed) : base(V(560, 400))
		{
			addText(text, MARGIN);

			var stars = new TextLabel(this, AppFont.FONT_50)
			{
				text = achieved + "/" + needed,
				color = FontColor.ORANGE,
				shadowColor = FontColor.PURPLE,
				shadowOffset = V(2, 2),
				hAlignment = HAlign.LEFT,
				vAlignment = VAlign.CENTER,
				position = V(0.5f * size.X - 60, 0.5f * size.Y + 20)
			};
			new Sprite(InterfaceBundle.icon_star_middle)
			{
				parent = this,
				position = V(stars.x + stars.textWidth + 10, stars.y)
			};

			addButton(InterfaceBundle.icon_yes, 0.5f * size.X, null);
		}
	}
}
