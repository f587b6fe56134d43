/*
 * Shows the credits: a dimmed background with decorations and the game logo, a back button to the
 * main menu, and a vertically scrolling column of labels built from the credits message text. The
 * constructor sets the music and resource bundles, and the controls are only built later, in
 * onAdd. Each line of the text becomes one control, in order. A line wrapped in braces becomes a
 * smaller light-orange label without the braces. An empty line becomes a separator 16 high. Any
 * other line becomes an orange centred label at size 36.
 */
using System;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface.Screens
{
	class CreditsScreen:AppScreen
	{
		public CreditsScreen()
		{
			music = AppSounds.MENU_MUSIC_LIST;
			bundles = new ResourceBundle[]{AppBundles.startScreenBundle, AppBundles.pack1Bundle};
		}

		protected override void onAdd()
		{
			construct ();
		}

		private void construct ()
		{
			UIBackground background = new UIBackground(InterfaceBundle.ui_background);
			background.parent = this;
			
			background.brightness = 0.4f;
			
			MovieClip animation = new MovieClip(InterfaceBundle.mcMainMenuCarpet);
			animation.parent = background.decorLayer;
			animation.position = DisplayObject.V(AppContext.appHalfWidth, AppContext.appHeight);
			
			Sprite sprite = new Sprite(StartScreenBundle.wardrobe_1);
			sprite.parent = background.decorLayer;
			sprite.position = DisplayObject.V(0, AppContext.appHeight);
			
			sprite = new Sprite(StartScreenBundle.wardrobe_2);
			sprite.parent = background.decorLayer;
			sprite.position = DisplayObject.V(AppContext.appWidth, AppContext.appHeight);
			
			animation = new MovieClip(InterfaceBundle.mcMainMenuDecor);
			animation.parent = background.decorLayer;
			animation.position = DisplayObject.V(AppContext.appHalfWidth, AppContext.appHeight);
			animation.play ();
			
			animation = new MovieClip(InterfaceBundle.game_logo);
			animation.parent = background.decorLayer;
			animation.position = DisplayObject.V(AppContext.appHalfWidth, 6);
			
			MyIconButton backButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_prev);
			UIUtil.setClickHandler (backButton, Navigation.gotoMainMenu);
			ScreenButtonSetter buttonSetter = new ScreenButtonSetter(this);
			buttonSetter.addBottomLeftButton (backButton);

			createScrollContainer ();
		}

		private void createScrollContainer()
		{
			VerticalBox content = new VerticalBox ();
			content.vGap = 5;

			// The [version] placeholder is filled in before the text is split into one entry per
			// newline character.
			string[] creditDataList = AppScreen.messages.credits.Replace("[version]", "1.0.1").Split('\n');

			foreach (string item in creditDataList)
			{
				Color labelColor = FontColor.ORANGE;
				int labelFontSize = 36;
				string labelText = item;
				// The braces are stripped before the empty check, so a line of just {} becomes a
				// separator.
				if (ifLabelIsolatedByChar (item, "{", "}")) {
					labelColor = FontColor.LIGHT_ORANGE;
					labelFontSize = 30;
					labelText = removeFormatChars (item);
				}
				if (ifLabelIsolatedByChar (item, "#", "#")) {
					removeFormatChars (item);
				} else if (labelText == string.Empty) {
					Separator separator = new Separator (content);
					separator.height = 16;
				} else {
					TextLabel l = new TextLabel (content, labelFontSize);
					l.text = labelText;
					l.color = labelColor;
					l.hAlignment = ActionLib.Display.HAlign.CENTER;
					// Each label spans the screen width so centre alignment centres it on screen,
					// and its height is fitted to its text.
					l.width = width;
					l.height = l.textHeight;
				}
			}

			// Top and bottom margins are a tenth of the screen width, truncated; a width of 1024
			// gives 102.
			int marginSize = (int)(width * 0.1f);
			ScrollContainer scroll = new ScrollContainer();
			scroll.size = this.size;
			scroll.bottomMargin = marginSize;
			scroll.topMargin = marginSize;
			scroll.height = height;
			scroll.lockHorizontal = true;
			scroll.content = content;
			scroll.parent = this;

			ControlBase.validateAllControls ();
		}

		/// <summary>
		/// Drops the first and last character, which the caller has already matched as format
		/// marks.
		/// </summary>
		private static string removeFormatChars(string text)
		{
			return text.Substring (1, text.Length - 2);
		}
		private static bool ifLabelIsolatedByChar(string text, string startFormatChar, string endFormatChar)
		{
			return text.StartsWith (startFormatChar) && text.EndsWith (endFormatChar);
		}
	}
}
