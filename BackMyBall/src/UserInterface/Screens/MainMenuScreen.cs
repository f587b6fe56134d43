/*
 * Builds the main menu screen. The constructor picks the menu music and the start-screen and first
 * pack bundles. onAdd logs an analytics event, then builds a layered scene of decorations, logo,
 * characters and buttons, placing each from AppContext sizes, and ends by requesting the main_menu
 * placement. The play button sends the player to the intro or to pack selection, depending on
 * tutorial state. The menu button toggles the options panel that onAdd creates around the
 * bottom-right button.
 */
using System;
using ActionLib.Display.Utils;
using ActionLib.FlurryIntegration;
using ActionLib.Services.GameCenter;
using ActionLib.UserInterface.Controls;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Services;
using BackMyBall.Services.PlayHaven;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;
using DS = ActionLib.Display.DisplayObject;

namespace BackMyBall.UserInterface.Screens
{
	class MainMenuScreen : AppScreen
	{
		/// <summary>
		/// This is assigned only in onAdd, so onMenuButton relies on onAdd having run first.
		/// </summary>
		OptionsPanel _optionsPanel;
		
		public MainMenuScreen() : base()
		{
			music = AppSounds.MENU_MUSIC_LIST;
			bundles = new ResourceBundle[] {AppBundles.startScreenBundle, AppBundles.pack1Bundle};
		}
		
		protected override void onAdd()
		{
			FlurryApi.instance.logEvent("SCREEN_MAINMENU");
			
			Stage.useFillColor = false;
			
			var background = new UIBackground(InterfaceBundle.ui_background)
			{
				parent = this
			};
			
			// Locals such as mcCarpet and spWardrobe are reassigned below. Each earlier object
			// stays on screen because it was already parented to the decor layer before the
			// variable moved on.
			var mcCarpet = new MovieClip(InterfaceBundle.mcMainMenuCarpet)
			{
				parent = background.decorLayer,
				position = DS.V(AppContext.appHalfWidth, AppContext.appHeight)
			};
			
			var spWardrobe = new Sprite(StartScreenBundle.wardrobe_1)
			{
				position = DS.V(0, AppContext.appHeight),
				parent = background.decorLayer
			};
			spWardrobe = new Sprite(StartScreenBundle.wardrobe_2)
			{
				parent = background.decorLayer,
				position = DS.V(AppContext.appWidth, AppContext.appHeight)
			};
			
			mcCarpet = new MovieClip(InterfaceBundle.mcPlayShadow)
			{
				parent = background.decorLayer,
				position = DS.V(AppContext.appHalfWidth - 217, 76)
			};
			
			mcCarpet = new MovieClip(InterfaceBundle.mcMainMenuDecor)
			{
				parent = background.decorLayer,
				position = DS.V(AppContext.appHalfWidth, AppContext.appHeight)
			};
			AnimationUtil.play(mcCarpet);
			
			// On pads the glows and the ball sit 168 above the bottom. Other devices use 120 for
			// the glows and 140 for the ball.
			mcCarpet = new MovieClip(InterfaceBundle.mcMainMenuBallGlows)
			{
				parent = background.decorLayer,
				position = DS.V(AppContext.appHalfWidth, AppContext.isPad ? AppContext.appHeight - 168 : AppContext.appHeight - 120)
			};
			
			var burst = new Sprite(CommonItemsBundle.spBigRoundShadow)
			{
				parent = background.decorLayer,
				scaleXY = 2.5f,
				alpha = 0.4f
			};
			// The target point is offset by the scaled internal-bounds origin and by half the
			// size, so the sprite centres on it. For example, with a zero origin, a size of 200 by
			// 200, half width 512 and height 768, this gives (412, 428). The next line then moves
			// it 28 down to (412, 456).
			burst.position = DS.V(AppContext.appHalfWidth, AppContext.appHeight - 240) - GeomUtil.posVector(burst.internalBounds) * burst.scaleXY - 0.5f*burst.size;
			burst.position = DS.V(burst.x, burst.y + 28);
			
			spWardrobe = new Sprite(StartScreenBundle.main_menu_ball)
			{
				parent = background.decorLayer,
				position = DS.V(AppContext.appHalfWidth, AppContext.isPad ? AppContext.appHeight - 168 : AppContext.appHeight - 140)
			};
			var mcMainMenuBall = new MovieClip(InterfaceBundle.game_logo)
			{
				parent = this,
				position = DS.V(AppContext.appHalfWidth, AppContext.isPad ? 0 : -20)
			};
			
			spWardrobe = new Sprite(StartScreenBundle.char_1)
			{
				parent = this,
				position = DS.V(AppContext.appHalfWidth, AppContext.isPad ? 0 : -80)
			};
			spWardrobe = new Sprite(StartScreenBundle.char_2)
			{
				parent = this,
				position = DS.V(AppContext.appHalfWidth, AppContext.isPad ? 0 : -80)
			};
			// Stretches the logo horizontally relative to a 1024-wide layout. A 960-wide app gives
			// 0.9375, and a 1024-wide app leaves the scale at 1.
			mcMainMenuBall.scaleX = AppContext.appWidth/1024f;
			
			var btPlay = new FrameButton(this, InterfaceBundle.button_play_next)
			{
				position = DS.V(AppContext.appHalfWidth, 268f)
			};
			UIUtil.setClickHandler(btPlay, onPlayClick, AppSounds.soundPlayButtonClick);
			// Enlarges the tap target to a 200 by 200 square centred on the button's origin.
			btPlay.customHitArea = new Rectangle(-100, -100, 200, 200);
			
			var buttonSetter = new ScreenButtonSetter(this);
			// No click handler is set on this button here; it is passed to the OptionsPanel
			// constructor below.
			var buttonBack = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_option)
			{
				parent = this
			};
			buttonSetter.addBottomRightButton(buttonBack);
			
			// Each optional service button is created only when its config flag is set. Any that
			// are created join the bottom-left group through the same setter.
			if(app.appConfig.isBulkyServicesEnabled)
			{
				var buttonMoreGames = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_more_games);
				UIUtil.setClickHandler(buttonMoreGames, PlayHavenApi.instance.requestForMoreGames);
				buttonMoreGames.parent = this;
				buttonSetter.addBottomLeftButton(buttonMoreGames);
			}
			
			if(app.appConfig.isGameCircleEnabled)
			{
				var btnAchievements = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_game_circle);
				new GameCenterAction(btnAchievements, GameCenterApi.showAchievements);
				btnAchievements.parent = this;
				buttonSetter.addBottomLeftButton(btnAchievements);
			}
			
			_optionsPanel = new OptionsPanel(buttonBack)
			{
				parent = this
			};
			
			PlayHavenApi.instance.requestForPlacement("main_menu");
		}
		
		void onPlayClick()
		{
			// Players who have not finished the tutorial see the intro first; everyone else goes
			// straight to pack selection.
			if(!app.data.tutorialCompleted)
			{
				Navigation.playIntro();
			}
			else
			{
				Navigation.gotoSelectPackScreen();
			}
		}

		protected override void onMenuButton()
		{
			_optionsPanel.togglePanel();
		}
	}
}
