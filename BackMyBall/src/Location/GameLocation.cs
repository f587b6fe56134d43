/*
 * Holds the single running location: its engine, display layers, input objects, level data and the
 * sound player for effects, which other components reach through GameLocation.instance.
 * createInstance assigns instance and the level settings first, then runs LocationBuilder, and
 * only then starts the engine. disposeInstance stops sounds and the engine and clears instance.
 * Create and dispose must therefore alternate, or an exception is thrown. onLocIsReady runs the
 * queued ready commands and then raises readyEvent. The effects player follows the app's effect
 * mute setting through a subscription held from initialize until dispose.
 */
using ActionLib.Common.Commands;
using ActionLib.Common.Events;
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Engine.Core;
using ActionLib.Engine.Media;
using ActionLib.Engine.Resources;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Input;
using BackMyBall.UserInterface.Screens;
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;



namespace BackMyBall.Location
{
	public class GameLocation : AppContext
	{
		public event Action readyEvent;
		public static readonly EventSender catsWarningEvent = new EventSender();
		public static readonly EventSender dogWarningEvent = new EventSender();

		public static GameLocation instance{ get; private set; }

		public Engine engine;
		public DisplayContainer content;
		public DisplayContainer foreLayer;
		public DisplayContainer middleLayer;
		public DisplayContainer backLayer;
		public DisplayContainer maskLayer;
		public PositionManager posManager;
		public HitAreaManager hitAreaManager;
		public LocInputController input;
		public LocInputWrapper inputWrapper;
		public LocInputListener inputListener;
		public WalkthroughConfig walkthroughConfig;
		public bool clickable;
		public string memorySlot = string.Empty;
		public bool starTaken;
		public LevelData levelData;
		public Dictionary<string, SoundResource> addedEffects = new Dictionary<string, SoundResource>();
		public int currentTime;
		public LocationBehavior behavior;
		public SoundPlayer effectsPlayer;
		public CommandQueue readyCommandsQueue = new CommandQueue();

		LocationScreen _locScreen;

		SpriteResource _background;
		SpriteResource _extraBackground;


		public GameLocation()
		{
			effectsPlayer = new SoundPlayer("effectPlayer", 16);
			// Copies the mute state at creation; later changes arrive through setEffectsMuted.
			effectsPlayer.muted = app.effects.muted;
		}

		public SpriteResource background
		{
			get
			{
				// Loaded lazily from levelData.location, so levelData must be set before first
				// use. After that the cached sprite is returned.
				if(_background == null)
					_background = AppBundles.appBackgrounds.getBack(levelData.location);

				return _background;
			}
		}

		public SpriteResource extraBackground
		{
			get
			{
				if(_extraBackground == null)
					_extraBackground = AppBundles.appBackgrounds.getExtraBack(levelData.location);

				return _extraBackground;
			}
		}

		public LocationScreen locScreen
		{
			get
			{
				return _locScreen;
			}

			set
			{
				_locScreen = value;
			}
		}

		public static void createInstance(LocationScreen screen, LevelData levelData, LocationBehavior behavior)
		{
			if(instance != null)
				throw new Exception("Instance already exists");
			
			instance = new GameLocation();
			instance.levelData = levelData;
			instance.behavior = behavior;
			new LocationBuilder().createLocation(screen, levelData);
			// The constructor leaves engine null, so it must be assigned before this call starts
			// it.
			instance.initialize();
		}

		public static void disposeInstance()
		{
			if(instance == null)
				throw new Exception("Instance does not exist");

			// App-wide effects are stopped before this location's own player.
			app.effects.stopAll();
			instance.dispose();
			instance = null;
		}

		void initialize()
		{
			engine.start();
			app.effects.muteChangeEvent += setEffectsMuted;

			if(levelData.isBonusLevel)
				LevelData.bonusLevelViewedEvent.dispatch(levelData);
		}

		void dispose()
		{
			app.music.restoreVolume(500);
			removeAllPlayers();
			engine.stop();
			
			app.effects.muteChangeEvent -= setEffectsMuted;
		}

		public void onLocIsReady()
		{
			// Queued commands run before any readyEvent handler.
			readyCommandsQueue.execute();
			EventUtil.dispatch(readyEvent);
		}

		void setEffectsMuted(IMuteable muteable)
		{
			// Ignores the argument and reads the app's current effect mute state.
			effectsPlayer.muted = app.effects.muted;
		}

		public void setVolume(float value)
		{
			effectsPlayer.volume = value;
		}

		public void pauseAllPlayers()
		{
			effectsPlayer.pauseAll();
		}

		public void resumeAllPlayers()
		{
			effectsPlayer.resumeAll(); 
		}

		public void removeAllPlayers()
		{
			effectsPlayer.stopAll();
		}
	}
}
