// Stand-in of the in-house engine ActionLib (headless): the stage loop and the device stand-in that drives it.
//
// How other layers plug in:
// - Time: 60 ticks a second; timeMs is the game time. tick() runs one tick: onReady (first tick only),
//   the actions queued with addEvent, tweens, tickEvent, then enter-frame over the display tree.
// - Start: run(onReady) only keeps onReady (like the device, the stage becomes ready on its first frame),
//   so the game's constructors return first. The program then calls runCommands(Console.In), which runs
//   the typed device commands until `quit` or the end of input, then calls exitHandler.
//   Tests call execute("tap 10 20") etc. (or tick()); output goes to Stage.output.
// - Input: a touch goes to the topmost visible object that acceptsTouch and hitTestGlobal(point)
//   (children searched from the top; invisible objects and disabled containers hide their subtree).
//   It gets onTouchBegin, then onTouchLeave if the held touch moves off it, then onTouchEnd(touch, over).
//   Stage.input keeps the raw touches and raises touchBeginEvent/touchEndEvent for every touch.
// - Device keys: backKeyEvent, menuKeyEvent, pauseEvent, resumeEvent, keyEvent(Keys).
// - `show`: "screen: <describeScreen()>", "dialog: <class>" for each of describeDialogs(), the visible
//   tree from root (two spaces a level), then "music: ..." and "sounds: ..." (loops, and effects played
//   once since the last show). A screen change should print("screen: <class>") at once.
// - dispose() (Application.exit) clears the tree, queued actions, tweens, these events and hooks, and the
//   players' state, so a later initialize starts clean.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ActionLib.Engine.Media;
using ActionLib.Motion;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace ActionLib.Display
{
	public static class Stage
	{
		public const int TICKS_PER_SECOND = 60;

		private static readonly List<Action> _events = new List<Action>();
		private static Action _onReady;
		private static long _ticks;

		public static DisplayContainer root { get; private set; }
		public static StageInput input { get; private set; } = new StageInput();
		/// <summary>The stand-in screen, in pixels.</summary>
		public static Point size { get; set; } = new Point(1024, 768);
		public static bool useFillColor;
		public static Color fillColor = Color.Black;
		/// <summary>Where `show` and print write; standard output unless a test sets it.</summary>
		public static TextWriter output = Console.Out;

		/// <summary>Name of the current screen for `show` (set by the UI).</summary>
		public static Func<string> describeScreen;
		/// <summary>The open dialogs for `show` (set by the UI).</summary>
		public static Func<IEnumerable<DisplayObject>> describeDialogs;
		/// <summary>Called on `quit` or the end of input.</summary>
		public static Action exitHandler;

		public static event Action tickEvent;
		public static event Action backKeyEvent;
		public static event Action menuKeyEvent;
		public static event Action pauseEvent;
		public static event Action resumeEvent;
		public static event Action<Keys> keyEvent;

		/// <summary>No GPU in the stand-in.</summary>
		public static GraphicsDevice graphicsDevice
		{
			get { return null; }
		}

		/// <summary>Milliseconds of game time since initialize.</summary>
		public static int timeMs
		{
			get { return (int)(_ticks * 1000 / TICKS_PER_SECOND); }
		}

		public static void initialize(DisplayOrientation supported)
		{
			root = new DisplayContainer { name = "root" };
			root.setOnStage(true);
			input = new StageInput();
			_onReady = null;
			_ticks = 0;
			TweenUtil.clear();
		}

		/// <summary>Keeps onReady for the first tick and returns.</summary>
		public static void run(Action onReady)
		{
			if (root == null)
				initialize(DisplayOrientation.Default);
			_onReady = onReady;
		}

		/// <summary>Runs the action on the next tick, after the current work.</summary>
		public static void addEvent(Action action)
		{
			_events.Add(action);
		}

		public static void tick()
		{
			if (root == null)
				initialize(DisplayOrientation.Default);
			if (_onReady != null)
			{
				Action ready = _onReady;
				_onReady = null;
				ready();
			}
			Action[] events = _events.ToArray();
			_events.Clear();
			foreach (Action e in events)
				e();
			_ticks++;
			TweenUtil.update(timeMs);
			tickEvent?.Invoke();
			enterFrame(root);
			input.afterTick();
		}

		/// <summary>Runs ticks for ms of game time (at least one when ms > 0).</summary>
		public static void wait(int ms)
		{
			long end = _ticks + (long)Math.Ceiling(ms * TICKS_PER_SECOND / 1000.0);
			while (_ticks < end)
				tick();
		}

		public static void print(string line)
		{
			output.WriteLine(line);
		}

		/// <summary>Runs one device command per line until `quit` or the end of input, then calls exitHandler.</summary>
		public static void runCommands(TextReader reader)
		{
			tick();
			string line;
			while ((line = reader.ReadLine()) != null)
				if (!execute(line))
					break;
			exitHandler?.Invoke();
		}

		/// <summary>Runs one device command (listed in the README); false on `quit`.</summary>
		public static bool execute(string commandLine)
		{
			string[] p = commandLine.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (p.Length == 0 || p[0].StartsWith("#"))
				return true;
			switch (p[0].ToLowerInvariant())
			{
				case "tap":
					input.press(point(p));
					tick();
					input.release();
					tick();
					break;
				case "press":
					input.press(point(p));
					tick();
					break;
				case "move":
					input.move(point(p));
					tick();
					break;
				case "release":
					input.release();
					tick();
					break;
				case "key":
					Keys key;
					if (p.Length < 2 || !Enum.TryParse(p[1], true, out key))
					{
						print("unknown key: " + (p.Length < 2 ? "" : p[1]));
						break;
					}
					keyEvent?.Invoke(key);
					tick();
					break;
				case "back":
					backKeyEvent?.Invoke();
					tick();
					break;
				case "menu":
					menuKeyEvent?.Invoke();
					tick();
					break;
				case "pause":
					pauseEvent?.Invoke();
					break;
				case "resume":
					resumeEvent?.Invoke();
					tick();
					break;
				case "wait":
					wait(p.Length < 2 ? 0 : int.Parse(p[1], CultureInfo.InvariantCulture));
					break;
				case "show":
					show();
					break;
				case "quit":
					return false;
				default:
					print("unknown command: " + commandLine.Trim());
					break;
			}
			return true;
		}

		public static void show()
		{
			string screen = describeScreen?.Invoke();
			print("screen: " + (screen ?? "none"));
			if (describeDialogs != null)
				foreach (DisplayObject d in describeDialogs())
					print("dialog: " + d.GetType().Name);
			if (root != null)
				showTree(root, 0);
			print("music: " + MusicPlayer.describePlaying());
			print("sounds: " + SoundPlayer.describePlaying());
		}

		/// <summary>The topmost visible object under the point (stage pixels) that takes touches, or null.</summary>
		public static DisplayObject findTouchTarget(Vector2 point)
		{
			return root == null ? null : findTouchTarget(root, point);
		}

		public static void dispose()
		{
			if (root != null)
				root.setOnStage(false);
			root = null;
			_events.Clear();
			_onReady = null;
			TweenUtil.clear();
			SoundPlayer.reset();
			MusicPlayer.reset();
			tickEvent = null;
			backKeyEvent = null;
			menuKeyEvent = null;
			pauseEvent = null;
			resumeEvent = null;
			keyEvent = null;
			describeScreen = null;
			describeDialogs = null;
			exitHandler = null;
		}

		private static DisplayObject findTouchTarget(DisplayObject o, Vector2 point)
		{
			if (!o.visible)
				return null;
			if (o is DisplayContainer c)
			{
				if (!c.enabled)
					return null;
				for (int i = c.children.Count - 1; i >= 0; i--)
				{
					DisplayObject found = findTouchTarget(c.children[i], point);
					if (found != null)
						return found;
				}
			}
			return o.acceptsTouch && o.hitTestGlobal(point) ? o : null;
		}

		private static void enterFrame(DisplayObject o)
		{
			if (!o.isOnStage)
				return;
			o.enterFrame();
			if (o is DisplayContainer c)
				foreach (DisplayObject child in c.children.ToArray())
					if (child._parent == c)
						enterFrame(child);
		}

		private static void showTree(DisplayObject o, int depth)
		{
			if (!o.visible)
				return;
			print(new string(' ', 2 * depth) + o.describe());
			if (o is DisplayContainer c)
				foreach (DisplayObject child in c.children)
					showTree(child, depth + 1);
		}

		private static Vector2 point(string[] p)
		{
			return new Vector2(float.Parse(p[1], CultureInfo.InvariantCulture), float.Parse(p[2], CultureInfo.InvariantCulture));
		}
	}
}
