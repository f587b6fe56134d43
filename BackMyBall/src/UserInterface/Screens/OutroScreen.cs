/*
 * Plays the end-of-game outro. The constructor gathers the outro, pack, effects and a
 * two-background bundle. onAdd builds a desaturated scene with looping instrument sounds, a
 * one-shot alien animation and a looping crowd clip, then dispatches the game-complete event. The
 * texts and the skip and Facebook buttons start invisible and fade in once the alien clip
 * finishes. The instrument loops stop when the screen is removed or when skip stops every effect.
 */
using System;
using ActionLib.Display.Utils;
using ActionLib.Motion;
using ActionLib.UserInterface.Controls;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Display.Effects;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Controls;
using Microsoft.Xna.Framework.Input;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using DS = ActionLib.Display.DisplayObject;

namespace BackMyBall.UserInterface.Screens
{
	class OutroScreen : AppScreen
	{
		MovieClip _alienClip;
		DisplayContainer _content;
		MyIconButton _skipButton;
		MovieClip _croudClip;
		MyIconButton _facebookButton;
		TextField _congratulationText;
		TextField _facebookText;
		
		public OutroScreen() : base()
		{
			// This bundle holds just the background pair that createBackground uses below.
			var backResource = new ResourceBundle("backBundle");
			backResource.addResource(AppBackgrounds.back_2_1);
			backResource.addResource(AppBackgrounds.extra_back_2_1);
			bundles = new ResourceBundle[] { AppBundles.outroBundle, AppBundles.pack2Bundle, AppBundles.effectsBundle, backResource };
		}
		
		protected override void onAdd()
		{
			// On every device except isPhone4, the whole screen is drawn through a saturation
			// effect set to 0.3.
			if(!AppContext.isPhone4)
			{
				var drawOptions = new DrawOptions();
				var saturateEffect = new SaturateEffect(Stage.graphicsDevice, EffectsBundle.saturate);
				saturateEffect.saturation = 0.3f;
				drawOptions.effect = saturateEffect;
				this.drawOptions = drawOptions;
			}
			
			Stage.useFillColor = false;
			
			_content = new DisplayContainer
			{
				parent = this
			};
			
			UIHelper.createBackground(new DisplayContainer(_content), AppBackgrounds.back_2_1,
			                          AppBackgrounds.extra_back_2_1, null);
			
			// These three loops keep running until onRemove stops them, or until onSkipClick stops
			// every effect.
			app.effects.play(AppSounds.soundInstrumentBagpipe, -1, 0, true);
			app.effects.play(AppSounds.soundInstrumentDrum, -1, 0, true);
			app.effects.play(AppSounds.soundInstrumentTube, -1, 0, true);

			_alienClip = new MovieClip(OutroBundle.mcAlienOutro)
			{
				parent = _content
			};
			_croudClip = new MovieClip(OutroBundle.mcCroudOutro)
			{
				parent = _content
			};
			var mcClip = new MovieClip(OutroBundle.mcOutroStripes)
			{
				parent = _content
			};
			AnimationUtil.play(mcClip);
			
			_congratulationText = new TextField(AppFont.FONT_30)
			{
				vAlignment = VAlign.BOTTOM,
				lineWidth = 400,
				parent = _content,
				text = AppScreen.messages.outro,
				alpha = 0
			};
			
			_facebookText = new TextField(AppFont.FONT_30)
			{
				lineWidth = 500,
				parent = _content,
				text = AppScreen.messages.outroFacebook,
				alpha = 0
			};
			
			var buttonSetter = new ScreenButtonSetter(this);
			_skipButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_skip);
			UIUtil.setClickHandler(_skipButton, onSkipClick);
			// Both buttons start hidden, and onAnimationComplete fades them in.
			_skipButton.alpha = 0;
			_facebookButton = new MyIconButton(InterfaceBundle.button_back, InterfaceBundle.icon_facebook);
			UIUtil.setClickHandler(_facebookButton, Navigation.goToFacebookAppPage);
			_facebookButton.alpha = 0;
			buttonSetter.addBottomRightButton(_skipButton);
			buttonSetter.addBottomLeftButton(_facebookButton);
			// These lines must follow the button setter calls, because the texts are placed just
			// right of the Facebook button, using its x and width after the setter has handled it.
			_facebookText.position = DS.V(_facebookButton.x + _facebookButton.width, 520);
			_congratulationText.position = DS.V(_facebookButton.x + _facebookButton.width, AppContext.isPad ? 350 : 400);
			
			// The handler is subscribed before playback starts, so the end of the alien clip
			// triggers the fade-in.
			_alienClip.playCompleteEvent += onAnimationComplete;
			AnimationUtil.playToEnd(_alienClip);
			AnimationUtil.play(_croudClip);
			_content.position = -AppContext.appContentDelta;
			
			Application.gameCompleteEvent.dispatch();
		}
		
		protected override void onRemove()
		{
			app.effects.stop(AppSounds.soundInstrumentBagpipe);
			app.effects.stop(AppSounds.soundInstrumentDrum);
			app.effects.stop(AppSounds.soundInstrumentTube);
		}
		
		void onAnimationComplete(DisplayObject displayObject)
		{
			TweenUtil.tweenSelf(_congratulationText, 100, DisplayObject.ALPHA, 1);
			TweenUtil.tweenSelf(_facebookText, 100, DisplayObject.ALPHA, 1);
			TweenUtil.tweenSelf(_skipButton, 100, DisplayObject.ALPHA, 1);
			TweenUtil.tweenSelf(_facebookButton, 100, DisplayObject.ALPHA, 1);
			// Unsubscribing and detaching the finished clip makes this handler run only once and
			// takes the alien off screen.
			_alienClip.playCompleteEvent -= onAnimationComplete;
			_alienClip.detachFromContainer();
		}
		
		void onSkipClick()
		{
			// This stops every effect and the music, not just the instrument loops, before
			// returning to the main menu.
			app.effects.stopAll();
			app.music.stop();
			Navigation.gotoMainMenu();
		}
	}
}
