using System.Collections.Generic;
using System.Linq;
using ActionLib.Display;
using ActionLib.Engine.Core;
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Components;
using BackMyBall.Location.Input;
using BackMyBall.UserInterface.Screens;
using Microsoft.Xna.Framework;



namespace BackMyBall.Location
{
	/// <summary>
	/// Fills the GameLocation.instance of a level: layers, backgrounds and clips, places and hit
	/// areas, input, and the level's objects.
	/// </summary>
	public class LocationBuilder
	{
		GameLocation loc
		{
			get { return GameLocation.instance; }
		}

		public void createLocation(LocationScreen screen, LevelData levelData)
		{
			loc.locScreen = screen;
			loc.engine = new Engine();

			createLayers();
			addBackgrounds(levelData);

			MovieClipResource baseRes = screen.getLocationBaseRes();
			MovieClipResource levelRes = screen.getLevelRes();
			// A bundle without a char path (pack 2 bonus) has no path places.
			MovieClipResource charPathRes = screen.getCharPathRes();
			if(baseRes != null)
				new MovieClip(loc.backLayer, baseRes);
			if(levelRes != null)
				new MovieClip(loc.backLayer, levelRes);

			loc.posManager = new PositionManager(levelRes, baseRes, charPathRes);
			loc.hitAreaManager = new HitAreaManager(screen.getHitAreasRes());

			createInput();
			// A bonus level has no intro that turns taps on: it takes them from the start.
			loc.clickable = levelData.isBonusLevel;

			List<GameObject> objects = levelData.locStartAction().getObjectList().Where(o => o != null).ToList();
			addCharacters(objects, levelData);
			// Every object is in the engine before the first one starts its states, since the
			// first states already address other objects by name.
			foreach(GameObject gameObject in objects)
			{
				Vector2 place = loc.posManager.getPosition(gameObject.name);
				gameObject.position.x = place.X;
				gameObject.position.y = place.Y;
				gameObject.renderer.layer = loc.middleLayer;
				gameObject.clickComponent = new ClickComponent(gameObject);
				loc.engine.addComponent(gameObject);
			}

			foreach(GameObject gameObject in objects)
				gameObject.initialize();

			// The screen listens for readyEvent only once createInstance has returned, so the
			// location reports ready on the next stage tick, when its engine runs.
			GameLocation location = loc;
			Stage.addEvent(() =>
			{
				if(GameLocation.instance == location)
					location.onLocIsReady();
			});
		}

		void createLayers()
		{
			loc.content = new DisplayContainer() { name = "location" };
			loc.backLayer = new DisplayContainer(loc.content) { name = "backLayer" };
			loc.middleLayer = new DisplayContainer(loc.content) { name = "middleLayer" };
			loc.foreLayer = new DisplayContainer(loc.content) { name = "foreLayer" };
			loc.maskLayer = new DisplayContainer(loc.content) { name = "maskLayer" };
		}

		/// <summary>
		/// The main (left) piece lies from the left edge and the extra piece flush with the right
		/// edge of the location; where they overlap the extra piece covers the main one unless the
		/// level wants the left piece on top.
		/// </summary>
		void addBackgrounds(LevelData levelData)
		{
			Sprite back = loc.background != null ? new Sprite(loc.background) : null;
			Sprite extraBack = loc.extraBackground != null ? new Sprite(loc.extraBackground) : null;
			if(extraBack != null)
				extraBack.position = DisplayObject.V(LocConstants.locationWidth - loc.extraBackground.width, 0);

			List<Sprite> pieces = levelData.leftBackPieceOnTop ? new List<Sprite> { extraBack, back } : new List<Sprite> { back, extraBack };
			foreach(Sprite piece in pieces)
			{
				if(piece != null)
					loc.backLayer.addChild(piece);
			}
		}

		void createInput()
		{
			loc.walkthroughConfig = new WalkthroughConfig();

			if(loc.behavior == LocationBehavior.TUTORIAL_WRITE)
				loc.inputWrapper = new LocInputRecorder();
			else if(loc.behavior == LocationBehavior.TUTORIAL_READ)
				loc.inputWrapper = new LocInputPlayer(loc.walkthroughConfig.getHistory(loc.levelData.id));
			else
				loc.inputWrapper = new LocInputWrapper();

			loc.input = new LocInputController();
			loc.inputListener = loc.input.getListener();

			// The controller hooks the wrapper before the click effects do, so the listener knows
			// the touch when the effects ask for its position.
			loc.engine.addComponent(loc.inputWrapper);
			loc.engine.addComponent(loc.input);
			loc.engine.addComponent(new StageClickEffects());
			loc.engine.addComponent(loc.walkthroughConfig);
		}

		/// <summary>
		/// Adds the hero (getHeroType, only when heroShown) and the owner (getLevelOwnerType) a
		/// level does not declare itself: the hero standing, the owner asleep. Bonus levels have
		/// neither.
		/// </summary>
		void addCharacters(List<GameObject> objects, LevelData levelData)
		{
			if(levelData.isBonusLevel)
				return;

			bool island = levelData.location.StartsWith("2_");
			string hero = levelData.getHeroType();
			string owner = levelData.getLevelOwnerType();

			if(levelData.heroShown && !objects.Any(o => o.name == hero))
			{
				MovieClipResource standing = hero == Names.BOY
					? (island ? CommonItemsBundle.mcBoyStandStillOnTheIsland : CommonItemsBundle.mcBoyStandStill)
					: (island ? CommonItemsBundle.mcAlienStandStillPack2 : CommonItemsBundle.mcAlienStandStill);
				objects.Add(createCharacter(hero, standing));
			}

			if(!objects.Any(o => o.name == owner))
			{
				MovieClipResource sleeping = owner == Names.BOY
					? (island ? CommonItemsBundle.mcBoySleepingOnIsland : CommonItemsBundle.mcBoySleeping)
					: (island ? CommonItemsBundle.mcAlienSleepingOnIsland : CommonItemsBundle.mcAlienSleeping);
				objects.Add(createCharacter(owner, sleeping));
			}
		}

		GameObject createCharacter(string name, MovieClipResource clip)
		{
			GameObject character = new GameObject(name) { states = new[] { new EntityState(States.INIT) } };
			character.renderer.layer = loc.middleLayer;
			character.renderer.resource = clip;
			character.renderer.play(true);
			return character;
		}
	}
}
