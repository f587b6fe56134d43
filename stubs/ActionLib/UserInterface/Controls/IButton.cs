// Stand-in of the in-house engine ActionLib (headless): what the input routing calls on a button control.
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface.Controls
{
	public interface IButton
	{
		/// <summary>The touchable rectangle in the button's own space.</summary>
		Rectangle hitArea { get; }

		void onButtonPress();

		/// <summary>The touch lifted over the button: a click.</summary>
		void onButtonRelease();

		void onButtonLeave();
	}
}
