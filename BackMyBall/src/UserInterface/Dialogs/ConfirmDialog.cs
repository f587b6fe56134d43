/*
 * Lays out a 560 by 360 dialog with the caption centred at the top margin, the description below
 * it, and buttons at 30% and 70% of the width. Both buttons close the dialog. confirmAction is
 * read only when yes is clicked, so it may be set after construction.
 */
using System;
using ActionLib.Display;
using BackMyBall.Bundles;

namespace BackMyBall.UserInterface.Dialogs
{
	/// <summary>
	/// A caption, a description, and yes/no buttons; only yes runs confirmAction.
	/// </summary>
	class ConfirmDialog : DialogBase
	{
		public Action confirmAction;

		public ConfirmDialog(string caption, string description) : base(V(560, 360))
		{
			new TextLabel(this, AppFont.FONT_50)
			{
				text = caption,
				color = FontColor.LIGHT_ORANGE,
				shadowColor = FontColor.PURPLE,
				shadowOffset = V(2, 2),
				hAlignment = HAlign.CENTER,
				position = V(0.5f * size.X, MARGIN)
			};
			addText(description, 2 * MARGIN + 30);
			addButton(InterfaceBundle.icon_yes, 0.3f * size.X, () =>
			{
				if (confirmAction != null)
				{
					confirmAction();
				}
			});
			addButton(InterfaceBundle.icon_no, 0.7f * size.X, null);
		}
	}
}
