// Stand-in of the in-house engine ActionLib (headless): a button control; a touch that begins and ends on it clicks it.
using System;
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface.Controls
{
	public class ButtonBase : ControlBase, IButton
	{
		public event Action<ButtonBase> clickAction;

		/// <summary>A set size spans from the origin; otherwise the bounds of the children.</summary>
		public virtual Rectangle hitArea
		{
			get { return internalBounds; }
		}

		public void onButtonPress()
		{
			setPressedState();
		}

		public void onButtonRelease()
		{
			setReleasedState();
			clickAction?.Invoke(this);
		}

		public void onButtonLeave()
		{
			setReleasedState();
		}

		protected virtual void setPressedState()
		{
		}

		protected virtual void setReleasedState()
		{
		}
	}
}
