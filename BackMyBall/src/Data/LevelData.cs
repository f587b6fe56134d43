/*
 * Defines the game's fixed level catalogue as static LevelData instances, each holding static
 * setup plus per-player progress. Constructing a level appends it to its pack's level list and
 * records its zero-based position there, so the order of statements in the static constructor sets
 * each level's num and its place in the pack. Each level carries two factory delegates that build
 * its resource bundle and its level scene on demand. Seven progress fields round-trip through a
 * comma-separated string via getData and setData, and reset clears those same seven. The hero-type
 * helpers derive from resourceId parity, while isPair derives from num.
 */
using System.Linq;

namespace BackMyBall.Data
{
	public class LevelData
	{
		/// <summary>
		/// Owning pack whose levels list receives this instance in the constructor; it cannot be
		/// reassigned afterwards.
		/// </summary>
		public readonly Pack pack;

		/// <summary>
		/// String key passed to the constructor; the private setter means only the constructor
		/// assigns it.
		/// </summary>
		public string id
		{
			get;
			private set;
		}
		
		/// <summary>
		/// Numeric key that selects the bundle class and, through its parity, the hero type. It is
		/// independent of num and of the scene class number: tutorials use 2001 to 2004, bonus
		/// levels 1001 and 1002.
		/// </summary>
		public int resourceId;

		/// <summary>
		/// Saved as the first field of getData and read back with StringUtil.toInt in setData.
		/// </summary>
		public int rate;
		/// <summary>
		/// Not part of getData, setData or reset, so it is neither saved nor cleared by them.
		/// </summary>
		public int numOfReplays;
		
		/// <summary>
		/// Only the four tutorial levels start with this set to true in the static constructor;
		/// every other level starts false.
		/// </summary>
		public bool enabled;
		public bool bonusStarAchieved;
		public bool isCompleted;
		public bool isCompletedSecondTime;
		public bool isStarted;
		public bool isStartedSecondTime;

		/// <summary>
		/// Defaults to true; the static constructor turns it off only for GRAMOPHONE, LEVEL_31 and
		/// LEVEL_33. It is not saved.
		/// </summary>
		public bool heroShown = true;

		public bool isBonusLevel = false;
		/// <summary>
		/// Location code taken from the private constants below; levels that set nothing get
		/// ROSE_ROOM.
		/// </summary>
		public string location = ROSE_ROOM;

		/// <summary>
		/// Factories rather than instances, so building the catalogue creates no scene or bundle;
		/// each invocation returns a new object.
		/// </summary>
		public System.Func<BackMyBall.Location.Levels.LevelBase> locStartAction;
		public System.Func<ActionLib.Engine.Resources.ResourceBundle> bundleAddAction;
		
		/// <summary>
		/// Shared by every level and created at the end of the static constructor; the level
		/// concerned is the payload.
		/// </summary>
		public static ActionLib.Common.Events.EventSender<BackMyBall.Data.LevelData> levelCompletedEvent;
		public static ActionLib.Common.Events.EventSender<BackMyBall.Data.LevelData> levelFailedEvent;
		public static ActionLib.Common.Events.EventSender<BackMyBall.Data.LevelData> bonusLevelViewedEvent;

		/// <summary>
		/// Zero-based position of this level in pack.levels, fixed when the constructor runs.
		/// </summary>
		public int num;

		public bool volumeStronglyRecommended = false;

		/// <summary>
		/// Neither these flags nor the other configuration fields are included in getData, setData
		/// or reset.
		/// </summary>
		public bool winStatisticIsSent = false;
		public bool bonusStarStatisticIsSent = false;

		public bool leftBackPieceOnTop = false;

		/// <summary>
		/// Location codes: the two room codes are used by tutorial and PACK_ROOM levels, and the
		/// two island codes by PACK_ISLAND levels.
		/// </summary>
		private const string ROSE_ROOM = "1_1";
		private const string VIOLET_ROOM = "1_2";
		private const string YELLOW_ISLAND = "2_1";
		private const string ROSE_ISLAND = "2_2";

		/// <summary>
		/// Every level built in this class passes an explicit id, so none of them keeps the
		/// default.
		/// </summary>
		public LevelData(Pack pack, string id = "defaultValue")
		{
			this.pack = pack;
			this.id = id;

			// The count must be read before Add: a pack holding two levels gives the new one num 2
			// and then holds three. Swapping these two lines would shift every num up by one.
			this.num = pack.levels.Count;
			pack.levels.Add(this);
		}

		public static readonly LevelData FIRST_STEPS;
		public static readonly LevelData SECOND_STEPS;
		public static readonly LevelData THIRD_STEPS;
		public static readonly LevelData FOURTH_STEPS;
		public static readonly LevelData CAT_AND_MOUSE;
		public static readonly LevelData DOG_FEAR_OF_CACTUS;
		public static readonly LevelData MACHINE_ON_THE_REMOTE;
		public static readonly LevelData PYRAMID_OF_CUBES;
		public static readonly LevelData NUTCRACKER;
		public static readonly LevelData BALLONS_AND_BUTTONS;
		public static readonly LevelData TV_AND_BALL;
		public static readonly LevelData PAINTING_WITH_BONE;
		public static readonly LevelData BIRTHDAY_CAT;
		public static readonly LevelData OWL_IS_READING_BOOK;
		public static readonly LevelData GRAMOPHONE;
		public static readonly LevelData DOG_ON_THE_BICYCLE;
		public static readonly LevelData CAT_IS_PLAYING_WITH_FISH;
		public static readonly LevelData DOG_IN_THE_BUBBLE;
		public static readonly LevelData CAT_AND_TRAIN;
		public static readonly LevelData DOG_JUMPS_OUT_OF_THE_WINDOW;
		public static readonly LevelData KETTLE;
		public static readonly LevelData LASER_ALLARM;
		public static readonly LevelData CROW_WITH_CHEESE;
		public static readonly LevelData CANDY_IN_THE_AQUARIUM;
		public static readonly LevelData PACK_1_BONUS;
		public static readonly LevelData LEVEL_21;
		public static readonly LevelData LEVEL_22;
		public static readonly LevelData LEVEL_23;
		public static readonly LevelData LEVEL_24;
		public static readonly LevelData LEVEL_25;
		public static readonly LevelData LEVEL_26;
		public static readonly LevelData LEVEL_27;
		public static readonly LevelData LEVEL_28;
		public static readonly LevelData LEVEL_29;
		public static readonly LevelData LEVEL_30;
		public static readonly LevelData LEVEL_31;
		public static readonly LevelData LEVEL_32;
		public static readonly LevelData LEVEL_33;
		public static readonly LevelData LEVEL_34;
		public static readonly LevelData LEVEL_35;
		public static readonly LevelData LEVEL_36;
		public static readonly LevelData LEVEL_37;
		public static readonly LevelData LEVEL_38;
		public static readonly LevelData LEVEL_39;
		public static readonly LevelData LEVEL_40;
		public static readonly LevelData PACK_2_BONUS;

		/// <summary>
		/// Statement order here sets each level's num and its place in its pack: within each pack,
		/// a level created later gets a higher num. Moving a statement changes num and isPair for
		/// the levels around it. Each pack's bonus level is created after that pack's regular
		/// levels.
		/// </summary>
		static LevelData()
		{
			// Tutorial levels are the only ones created with enabled set to true; all use
			// 2000-range resource ids.
			FIRST_STEPS = new LevelData(Data.Pack.TUTORIAL, "simple_take")
			{
				enabled = true,
				resourceId = 2001,
				bundleAddAction = () => new BackMyBall.Bundles.Level2001Bundle(),
				locStartAction = () => new Location.Levels.Tutorial1(),
				location = ROSE_ROOM
			};
			SECOND_STEPS = new LevelData(Data.Pack.TUTORIAL, "the_gap")
			{
				enabled = true,
				resourceId = 2002,
				bundleAddAction = () => new BackMyBall.Bundles.Level2002Bundle(),
				locStartAction = () => new Location.Levels.Tutorial2(),
				location = VIOLET_ROOM
			};
			THIRD_STEPS = new LevelData(Data.Pack.TUTORIAL, "first_mistake")
			{
				enabled = true,
				resourceId = 2003,
				bundleAddAction = () => new BackMyBall.Bundles.Level2003Bundle(),
				locStartAction = () => new Location.Levels.Tutorial3(),
				location = ROSE_ROOM
			};
			FOURTH_STEPS = new LevelData(Data.Pack.TUTORIAL, "tutorial_completed")
			{
				enabled = true,
				resourceId = 2004,
				bundleAddAction = () => new BackMyBall.Bundles.Level2004Bundle(),
				locStartAction = () => new Location.Levels.Tutorial4(),
				location = ROSE_ROOM
			};
			
			// From here on, PACK_ROOM levels alternate between ROSE_ROOM and VIOLET_ROOM.
			CAT_AND_MOUSE = new LevelData(Pack.PACK_ROOM, "cat_and_mouse")
			{
				resourceId = 1,
				bundleAddAction = () => new Bundles.Level1Bundle(),
				locStartAction = () => new Location.Levels.Level1(),
				location = ROSE_ROOM
			};
			// resourceId 4 pairs with Level4Bundle but the Level2 scene, so bundle numbers follow
			// resourceId rather than position.
			DOG_FEAR_OF_CACTUS = new LevelData(Pack.PACK_ROOM, "dog_fear_of_the_cuctus")
			{
				resourceId = 4,
				bundleAddAction = () => new Bundles.Level4Bundle(),
				locStartAction = () => new Location.Levels.Level2(),
				location = VIOLET_ROOM
			};
			MACHINE_ON_THE_REMOTE = new LevelData(Pack.PACK_ROOM, "machine_on_the_remote")
			{
				resourceId = 5,
				bundleAddAction = () => new Bundles.Level5Bundle(),
				locStartAction = () => new Location.Levels.Level3(),
				location = ROSE_ROOM
			};
			PYRAMID_OF_CUBES = new LevelData(Pack.PACK_ROOM, "piramid_of_cubes")
			{
				resourceId = 2,
				bundleAddAction = () => new Bundles.Level2Bundle(),
				locStartAction = () => new Location.Levels.Level4(),
				location = VIOLET_ROOM
			};
			NUTCRACKER = new LevelData(Pack.PACK_ROOM, "nutcracker")
			{
				resourceId = 3,
				bundleAddAction = () => new Bundles.Level3Bundle(),
				locStartAction = () => new Location.Levels.Level5(),
				location = ROSE_ROOM
			};
			BALLONS_AND_BUTTONS = new LevelData(Pack.PACK_ROOM, "baloons_and_buttons")
			{
				resourceId = 10,
				bundleAddAction = () => new Bundles.Level10Bundle(),
				locStartAction = () => new Location.Levels.Level6(),
				location = VIOLET_ROOM
			};
			TV_AND_BALL = new LevelData(Pack.PACK_ROOM, "tv_and_ball")
			{
				resourceId = 7,
				bundleAddAction = () => new Bundles.Level7Bundle(),
				locStartAction = () => new Location.Levels.Level7(),
				location = ROSE_ROOM
			};
			PAINTING_WITH_BONE = new LevelData(Pack.PACK_ROOM, "painting_with_bone")
			{
				resourceId = 18,
				bundleAddAction = () => new Bundles.Level18Bundle(),
				locStartAction = () => new Location.Levels.Level8(),
				location = VIOLET_ROOM
			};
			BIRTHDAY_CAT = new LevelData(Pack.PACK_ROOM, "birthday_cat")
			{
				resourceId = 11,
				bundleAddAction = () => new Bundles.Level11Bundle(),
				locStartAction = () => new Location.Levels.Level9(),
				location = ROSE_ROOM
			};
			OWL_IS_READING_BOOK = new LevelData(Pack.PACK_ROOM, "owl_reading_book")
			{
				resourceId = 6,
				bundleAddAction = () => new Bundles.Level6Bundle(),
				locStartAction = () => new Location.Levels.Level10(),
				location = VIOLET_ROOM
			};
			// One of the levels with the hero hidden; it also sets volumeStronglyRecommended.
			GRAMOPHONE = new LevelData(Pack.PACK_ROOM, "gramophone")
			{
				resourceId = 17,
				heroShown = false,
				bundleAddAction = () => new Bundles.Level17Bundle(),
				locStartAction = () => new Location.Levels.Level11(),
				location = ROSE_ROOM,
				volumeStronglyRecommended = true
			};
			DOG_ON_THE_BICYCLE = new LevelData(Pack.PACK_ROOM, "dog_on_the_bicycle")
			{
				resourceId = 8,
				bundleAddAction = () => new Bundles.Level8Bundle(),
				locStartAction = () => new Location.Levels.Level12(),
				location = VIOLET_ROOM,
				leftBackPieceOnTop = true
			};
			CAT_IS_PLAYING_WITH_FISH = new LevelData(Pack.PACK_ROOM, "cat_is_playing_with_fish")
			{
				resourceId = 13,
				bundleAddAction = () => new Bundles.Level13Bundle(),
				locStartAction = () => new Location.Levels.Level13(),
				location = ROSE_ROOM
			};
			DOG_IN_THE_BUBBLE = new LevelData(Pack.PACK_ROOM, "dog_in_the_bubble")
			{
				resourceId = 14,
				bundleAddAction = () => new Bundles.Level14Bundle(),
				locStartAction = () => new Location.Levels.Level14(),
				location = VIOLET_ROOM
			};
			CAT_AND_TRAIN = new LevelData(Pack.PACK_ROOM, "cat_and_train")
			{
				resourceId = 19,
				bundleAddAction = () => new Bundles.Level19Bundle(),
				locStartAction = () => new Location.Levels.Level15(),
				location = ROSE_ROOM,
				volumeStronglyRecommended = true,
				leftBackPieceOnTop = true
			};
			DOG_JUMPS_OUT_OF_THE_WINDOW = new LevelData(Pack.PACK_ROOM, "dog_jumps_in_the_window")
			{
				resourceId = 16,
				bundleAddAction = () => new Bundles.Level16Bundle(),
				locStartAction = () => new Location.Levels.Level16(),
				location = VIOLET_ROOM,
				leftBackPieceOnTop = true
			};
			KETTLE = new LevelData(Pack.PACK_ROOM, "kettle")
			{
				resourceId = 15,
				bundleAddAction = () => new Bundles.Level15Bundle(),
				locStartAction = () => new Location.Levels.Level17(),
				location = ROSE_ROOM
			};
			LASER_ALLARM = new LevelData(Pack.PACK_ROOM, "laser_alarm")
			{
				resourceId = 12,
				bundleAddAction = () => new Bundles.Level12Bundle(),
				locStartAction = () => new Location.Levels.Level18(),
				location = VIOLET_ROOM
			};
			CROW_WITH_CHEESE = new LevelData(Pack.PACK_ROOM, "crow_with_cheese")
			{
				resourceId = 9,
				bundleAddAction = () => new Bundles.Level9Bundle(),
				locStartAction = () => new Location.Levels.Level19(),
				location = ROSE_ROOM,
				leftBackPieceOnTop = true
			};
			CANDY_IN_THE_AQUARIUM = new LevelData(Pack.PACK_ROOM, "candy_in_the_aquarium")
			{
				resourceId = 20,
				bundleAddAction = () => new Bundles.Level20Bundle(),
				locStartAction = () => new Location.Levels.Level20(),
				location = VIOLET_ROOM
			};
			
			// Bonus level for PACK_ROOM, created after all twenty regular room levels and flagged
			// with isBonusLevel.
			PACK_1_BONUS = new LevelData(Pack.PACK_ROOM, "pack_1")
			{
				resourceId = 1001,
				bundleAddAction = () => new Bundles.Level1001Bundle(),
				locStartAction = () => new Location.Levels.BonusLevelPack1(),
				location = VIOLET_ROOM,
				isBonusLevel = true,
				volumeStronglyRecommended = true
			};
			
			// Island levels use matching numbers for resourceId, bundle and scene, alternating
			// YELLOW_ISLAND and ROSE_ISLAND.
			LEVEL_21 = new LevelData(Pack.PACK_ISLAND, "turtle")
			{
				resourceId = 21,
				bundleAddAction = () => new Bundles.Level21Bundle(),
				locStartAction = () => new Location.Levels.Level21(),
				location = YELLOW_ISLAND
			};
			LEVEL_22 = new LevelData(Pack.PACK_ISLAND, "three_boxes")
			{
				resourceId = 22,
				bundleAddAction = () => new Bundles.Level22Bundle(),
				locStartAction = () => new Location.Levels.Level22(),
				location = ROSE_ISLAND
			};
			LEVEL_23 = new LevelData(Pack.PACK_ISLAND, "horse_and_bies")
			{
				resourceId = 23,
				bundleAddAction = () => new Bundles.Level23Bundle(),
				locStartAction = () => new Location.Levels.Level23(),
				location = YELLOW_ISLAND
			};
			LEVEL_24 = new LevelData(Pack.PACK_ISLAND, "monster_save_the_fish")
			{
				resourceId = 24,
				bundleAddAction = () => new Bundles.Level24Bundle(),
				locStartAction = () => new Location.Levels.Level24(),
				location = ROSE_ISLAND
			};
			LEVEL_25 = new LevelData(Pack.PACK_ISLAND, "two_birds_and_windmills")
			{
				resourceId = 25,
				bundleAddAction = () => new Bundles.Level25Bundle(),
				locStartAction = () => new Location.Levels.Level25(),
				location = YELLOW_ISLAND
			};
			LEVEL_26 = new LevelData(Pack.PACK_ISLAND, "firework")
			{
				resourceId = 26,
				bundleAddAction = () => new Bundles.Level26Bundle(),
				locStartAction = () => new Location.Levels.Level26(),
				location = ROSE_ISLAND
			};
			LEVEL_27 = new LevelData(Pack.PACK_ISLAND, "crab_is_hiding_in_the_shell")
			{
				resourceId = 27,
				bundleAddAction = () => new Bundles.Level27Bundle(),
				locStartAction = () => new Location.Levels.Level27(),
				location = YELLOW_ISLAND
			};
			LEVEL_28 = new LevelData(Pack.PACK_ISLAND, "ostrich_and_monkies")
			{
				resourceId = 28,
				bundleAddAction = () => new Bundles.Level28Bundle(),
				locStartAction = () => new Location.Levels.Level28(),
				location = ROSE_ISLAND
			};
			LEVEL_29 = new LevelData(Pack.PACK_ISLAND, "monkies_with_the_ball")
			{
				resourceId = 29,
				bundleAddAction = () => new Bundles.Level29Bundle(),
				locStartAction = () => new Location.Levels.Level29(),
				location = YELLOW_ISLAND
			};
			LEVEL_30 = new LevelData(Pack.PACK_ISLAND, "monster_in_the_cannon")
			{
				resourceId = 30,
				bundleAddAction = () => new Bundles.Level30Bundle(),
				locStartAction = () => new Location.Levels.Level30(),
				location = ROSE_ISLAND
			};
			LEVEL_31 = new LevelData(Pack.PACK_ISLAND, "music_instrument")
			{
				resourceId = 31,
				heroShown = false,
				bundleAddAction = () => new Bundles.Level31Bundle(),
				locStartAction = () => new Location.Levels.Level31(),
				location = YELLOW_ISLAND,
				volumeStronglyRecommended = true
			};
			LEVEL_32 = new LevelData(Pack.PACK_ISLAND, "monster_on_the_swing")
			{
				resourceId = 32,
				bundleAddAction = () => new Bundles.Level32Bundle(),
				locStartAction = () => new Location.Levels.Level32(),
				location = ROSE_ISLAND
			};
			LEVEL_33 = new LevelData(Pack.PACK_ISLAND, "monkies_cannon_elephant")
			{
				resourceId = 33,
				heroShown = false,
				bundleAddAction = () => new Bundles.Level33Bundle(),
				locStartAction = () => new Location.Levels.Level33(),
				location = YELLOW_ISLAND
			};
			LEVEL_34 = new LevelData(Pack.PACK_ISLAND, "monsters_elephant")
			{
				resourceId = 34,
				bundleAddAction = () => new Bundles.Level34Bundle(),
				locStartAction = () => new Location.Levels.Level34(),
				location = ROSE_ISLAND
			};
			LEVEL_35 = new LevelData(Pack.PACK_ISLAND, "map_of_treasure")
			{
				resourceId = 35,
				bundleAddAction = () => new Bundles.Level35Bundle(),
				locStartAction = () => new Location.Levels.Level35(),
				location = YELLOW_ISLAND
			};
			LEVEL_36 = new LevelData(Pack.PACK_ISLAND, "three_geysers")
			{
				resourceId = 36,
				bundleAddAction = () => new Bundles.Level36Bundle(),
				locStartAction = () => new Location.Levels.Level36(),
				location = ROSE_ISLAND
			};
			LEVEL_37 = new LevelData(Pack.PACK_ISLAND, "monkies_parrot_basketball")
			{
				resourceId = 37,
				bundleAddAction = () => new Bundles.Level37Bundle(),
				locStartAction = () => new Location.Levels.Level37(),
				location = YELLOW_ISLAND
			};
			LEVEL_38 = new LevelData(Pack.PACK_ISLAND, "golf")
			{
				resourceId = 38,
				bundleAddAction = () => new Bundles.Level38Bundle(),
				locStartAction = () => new Location.Levels.Level38(),
				location = ROSE_ISLAND,
				volumeStronglyRecommended = true
			};
			LEVEL_39 = new LevelData(Pack.PACK_ISLAND, "elephant_in_the_pool")
			{
				resourceId = 39,
				bundleAddAction = () => new Bundles.Level39Bundle(),
				locStartAction = () => new Location.Levels.Level39(),
				location = YELLOW_ISLAND
			};
			LEVEL_40 = new LevelData(Pack.PACK_ISLAND, "ufo")
			{
				resourceId = 40,
				bundleAddAction = () => new Bundles.Level40Bundle(),
				locStartAction = () => new Location.Levels.Level40(),
				location = ROSE_ISLAND
			};
			
			// Bonus level for PACK_ISLAND, created after its twenty regular levels.
			PACK_2_BONUS = new LevelData(Pack.PACK_ISLAND, "pack_2")
			{
				resourceId = 1002,
				bundleAddAction = () => new Bundles.Level1002Bundle(),
				locStartAction = () => new Location.Levels.BonusLevelPack2(),
				location = YELLOW_ISLAND,
				isBonusLevel = true,
				volumeStronglyRecommended = true
			};
			
			// The senders are assigned only after every level exists.
			levelCompletedEvent = new ActionLib.Common.Events.EventSender<LevelData>();
			levelFailedEvent = new ActionLib.Common.Events.EventSender<LevelData>();
			bonusLevelViewedEvent = new ActionLib.Common.Events.EventSender<LevelData>();
		}

		/// <summary>
		/// True for odd num, which is the second, fourth and every later even-numbered level
		/// counting from one. num 0 gives false and num 1 gives true.
		/// </summary>
		public bool isPair()
		{
			return num % 2 != 0;
		}

		/// <summary>
		/// Odd resourceId gives ALIEN and even gives BOY. CAT_AND_MOUSE (1) and FIRST_STEPS (2001)
		/// give ALIEN; PYRAMID_OF_CUBES (2) gives BOY.
		/// </summary>
		public string getHeroType()
		{
			return resourceId % 2 == 1 ? Location.Names.ALIEN : Location.Names.BOY;
		}
		
		/// <summary>
		/// Uses the same parity test with the results swapped, so for any level it returns the
		/// opposite of getHeroType.
		/// </summary>
		public string getLevelOwnerType()
		{
			return resourceId % 2 == 1 ? Location.Names.BOY : Location.Names.ALIEN;
		}
		
		/// <summary>
		/// Builds the saved form with seven comma-separated fields whose order must match the
		/// indices in setData. Booleans format as True or False, for example
		/// "3,False,True,True,False,True,False".
		/// </summary>
		public string getData()
		{
			return rate + "," +
					bonusStarAchieved + "," +
					enabled + "," +
					isCompleted + "," +
					isCompletedSecondTime + "," +
					isStarted + "," +
					isStartedSecondTime;
		}
		
		/// <summary>
		/// Reverses getData by position. Input with fewer than seven fields leaves the level
		/// unchanged, and any fields after the seventh are ignored.
		/// </summary>
		public void setData(string value)
		{
			System.Collections.Generic.List<string> s = value.Split(',').ToList();
			if (s.Count() >= 7)
			{
				this.rate = ActionLib.Common.Utils.StringUtil.toInt(s[0]);
				// Convert.ToBoolean accepts True or False in any letter case and throws
				// FormatException otherwise. Fields assigned before the failing one stay updated.
				this.bonusStarAchieved = System.Convert.ToBoolean(s[1]);
				this.enabled = System.Convert.ToBoolean(s[2]);
				this.isCompleted = System.Convert.ToBoolean(s[3]);
				this.isCompletedSecondTime = System.Convert.ToBoolean(s[4]);
				this.isStarted = System.Convert.ToBoolean(s[5]);
				this.isStartedSecondTime = System.Convert.ToBoolean(s[6]);
			}
		}

		/// <summary>
		/// Clears only the seven saved progress fields; numOfReplays, the statistic flags and all
		/// configuration stay as they are. enabled becomes false here even for tutorial levels,
		/// which the static constructor created enabled.
		/// </summary>
		public void reset()
		{
			this.rate = 0;
			this.bonusStarAchieved = false;
			this.enabled = false;
			this.isCompleted = false;
			this.isCompletedSecondTime = false;
			this.isStarted = false;
			this.isStartedSecondTime = false;
		}
	}
}
