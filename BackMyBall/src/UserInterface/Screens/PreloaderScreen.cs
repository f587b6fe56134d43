/*
 * Shows a loading animation over a purple fill and a radial gradient. onAdd saves the Stage fill
 * settings and onRemove restores them. The animation and its looping sound, played on a dedicated
 * channel, start only when a 1000-length self tween completes. onRemove removes that tween and
 * stops both the sound and the animation.
 */
using System;
using System.Collections.Generic;
using ActionLib.Display.Utils;
using ActionLib.Motion;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Location;
using BackMyBall.UserInterface.Primitives;
using Microsoft.Xna.Framework;
using ActionLib.Display;
using ActionLib.Engine.Media;
using ActionLib.Engine.Resources;
using DS = ActionLib.Display.DisplayObject;

namespace BackMyBall.UserInterface.Screens
{
	class PreloaderScreen : AppScreen
	{
		const int PRELOADER_SOUND_CHANNEL = 16;
		
		bool _useFillColor;
		Color _fillColor;
		MovieClip _animation;
		SoundPlayer _soundPlayer = new SoundPlayer(Names.EFFECTS, PRELOADER_SOUND_CHANNEL);
		/// <summary>
		/// The constructor wraps this sound in its own bundle next to the preloader bundle.
		/// </summary>
		SoundResource _soundRes = new SoundResource("sounds/soundAlienPlayOnTheLamp", 8);
		
		public PreloaderScreen()
		{
			var soundBundle = new ResourceBundle("preloaderSound");
			soundBundle.addResource(_soundRes);
			bundles = new ResourceBundle[] {AppBundles.preloaderBundle, soundBundle};
		}
		
		protected override void onAdd()
		{
			// Remembers the current fill so onRemove can put it back.
			_useFillColor = Stage.useFillColor;
			_fillColor = Stage.fillColor;
			Stage.useFillColor = true;
			Stage.fillColor = new Color(160, 80, 200);
			createContent();
			TweenUtil.tweenSelf(this, 1000).onComplete(playAnimation);
		}
		
		protected override void onRemove()
		{
			// Removing the pending tween keeps playAnimation from starting the animation and sound
			// after the screen has gone.
			TweenUtil.removeSelfTweens(this);
			_soundPlayer.stopAll();
			AnimationUtil.stop(_animation);
			Stage.useFillColor = _useFillColor;
			Stage.fillColor = _fillColor;
		}
		
		void createContent()
		{
			_animation = new MovieClip(PreloaderBundle.mcPreloader)
			{
				position = DS.V(AppContext.appHalfWidth, AppContext.appHalfHeight)
			};
			addChild(_animation);
			var colorsDictionary = new Dictionary<int, Color>();
			colorsDictionary.Add(0, new Color(90, 36, 120, 0));
			colorsDictionary.Add(200, new Color(90, 36, 120, 0));
			// This is the floor of the screen diagonal, for example 1280 for 1024 by 768. The
			// gradient colour stays at alpha 0 up to the 200 stop and reaches alpha 255 at this
			// stop.
			var maxR = (int) Math.Floor(Math.Sqrt(AppContext.appWidth * AppContext.appWidth + AppContext.appHeight * AppContext.appHeight));
			colorsDictionary.Add(maxR, new Color(90, 36, 120, 255));
			var shape = new GradientCircleShape(colorsDictionary, 20)
			{
				parent = this,
				position = DS.V(AppContext.appHalfWidth, AppContext.appHalfHeight)
			};
		}
		
		void playAnimation()
		{
			AnimationUtil.play(_animation);
			_soundPlayer.play(_soundRes, -1, 0, true);
		}
	}
}
