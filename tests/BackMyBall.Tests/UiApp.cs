using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using ActionLib.Platforms;
using BackMyBall.UserInterface.Buttons;
using Microsoft.Xna.Framework;

namespace BackMyBall.Tests
{
	/// <summary>
	/// Starts the game as the program does, on a storage folder of its own, and drives it with the
	/// device stand-in's commands.
	/// </summary>
	static class UiApp
	{
		public static Application app
		{
			get { return Application.instance; }
		}

		public static string start(bool tutorialCompleted = true, BuildConfig config = BuildConfig.CFG_RELEASE, string folder = null)
		{
			if (BackMyBall.Location.GameLocation.instance != null)
				BackMyBall.Location.GameLocation.disposeInstance();
			if (Application.instance != null)
				Application.instance.exit();
			PersistenceProvider.folder = folder ?? Path.Combine(Path.GetTempPath(), "bmb-ui-" + Guid.NewGuid().ToString("N"));
			Stage.output = TextWriter.Null;
			Application.createInstance(config, new AppConfig { isGameCircleEnabled = true, isBulkyServicesEnabled = true });
			if (folder == null)
				app.data.tutorialCompleted = tutorialCompleted;
			run("wait 1000");
			return PersistenceProvider.folder;
		}

		public static void run(params string[] commands)
		{
			foreach (string command in commands)
				Stage.execute(command);
		}

		/// <summary>Taps the centre of the object's bounds.</summary>
		public static void tap(DisplayObject o)
		{
			Rectangle r = o.internalBounds;
			Vector2 p = o.localToGlobal(new Vector2(r.Center.X, r.Center.Y));
			run(string.Format(System.Globalization.CultureInfo.InvariantCulture, "tap {0} {1}", p.X, p.Y));
		}

		/// <summary>The visible objects, front to back.</summary>
		public static IEnumerable<DisplayObject> visible(DisplayObject from = null)
		{
			from = from ?? Stage.root;
			if (!from.visible)
				yield break;
			if (from is DisplayContainer c)
				for (int i = c.children.Count - 1; i >= 0; i--)
					foreach (DisplayObject o in visible(c.children[i]))
						yield return o;
			yield return from;
		}

		public static T find<T>(Func<T, bool> match = null) where T : DisplayObject
		{
			return visible().OfType<T>().FirstOrDefault(o => match == null || match(o));
		}

		public static MyIconButton button(SpriteResource icon)
		{
			return find<MyIconButton>(b => b.icon != null && b.icon.resource == icon);
		}

		public static string show()
		{
			var text = new StringWriter();
			Stage.output = text;
			Stage.show();
			Stage.output = TextWriter.Null;
			return text.ToString();
		}
	}
}
