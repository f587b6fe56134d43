// Stand-in of the in-house engine ActionLib (headless): wiring a button's click.
using System;
using ActionLib.Engine.Media;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;

namespace ActionLib.Display.Utils
{
	public static class UIUtil
	{
		/// <summary>Adds the handler after the button's earlier ones (they run in the order added).</summary>
		public static void setClickHandler(ButtonBase button, Action handler)
		{
			button.clickAction += b => handler();
		}

		/// <summary>As above; the click also plays the sound on the global effects player.</summary>
		public static void setClickHandler(ButtonBase button, Action handler, SoundResource sound)
		{
			button.clickAction += b =>
			{
				SoundPlayer.instance?.play(sound);
				handler();
			};
		}
	}
}
