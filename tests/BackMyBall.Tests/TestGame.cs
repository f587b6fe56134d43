using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ActionLib.Display;
using ActionLib.Engine.Media;
using ActionLib.Engine.Resources;
using ActionLib.Platforms;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.UserInterface.Buttons;
using Com.Amazon.Ags.Api;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// Starts the game as the program does, on a storage folder of its own, after clearing what an
    /// earlier test left in the process, and drives it with the device stand-in's commands.
    /// </summary>
    static class TestGame
    {
        static string _newFolder;

        /// <summary>All the game printed since the last start.</summary>
        public static StringWriter output { get; private set; }

        public static Application app
        {
            get { return Application.instance; }
        }

        public static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        /// <summary>A new player, or with a folder the player reopening the game over that storage.</summary>
        public static string start(bool tutorialCompleted = false, BuildConfig config = BuildConfig.CFG_RELEASE, string folder = null)
        {
            if (GameLocation.instance != null)
                GameLocation.disposeInstance();
            if (Application.instance != null)
                Application.instance.exit();
            else
            {
                // A stage or bundles left by the tests that run without the game.
                Stage.dispose();
                ResourceManager.dispose();
            }
            AmazonGamesClient.Shutdown();
            SoundPlayer.instance.muted = false;
            if (folder == null)
            {
                if (_newFolder != null && Directory.Exists(_newFolder))
                    Directory.Delete(_newFolder, true);
                folder = _newFolder = Path.Combine(Path.GetTempPath(), "bmb-test-" + Guid.NewGuid().ToString("N"));
            }
            PersistenceProvider.folder = folder;
            Stage.output = output = new StringWriter();

            Program.start(config);
            Stage.wait(1000);
            if (tutorialCompleted)
                app.data.tutorialCompleted = true;
            return folder;
        }

        public static void run(params string[] commands)
        {
            foreach (string command in commands)
                Stage.execute(command);
        }

        /// <summary>Opens the level as its tile does, then lets ms of game time pass.</summary>
        public static void play(LevelData level, int waitMs = 3000)
        {
            Pack.currentPack = level.pack;
            level.pack.setLevel(level.num);
            Navigation.playLevel(level);
            Stage.wait(waitMs);
        }

        public static GameObject obj(string name)
        {
            return (GameObject)loc.engine.getComponentByName(name);
        }

        public static string state(string name)
        {
            return obj(name).currentState.name;
        }

        public static string at(Vector2 point)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", point.X, point.Y);
        }

        /// <summary>The middle of the level's hit-area child of that name, in stage pixels.</summary>
        public static string at(string name)
        {
            Rectangle area = loc.hitAreaManager.getHitArea(name);
            Assert.False(area.IsEmpty, "no hit area for " + name);
            return at(loc.content.localToGlobal(new Vector2(area.Center.X, area.Center.Y)));
        }

        /// <summary>Taps the centre of the object's bounds.</summary>
        public static void tap(DisplayObject o)
        {
            Rectangle r = o.internalBounds;
            run("tap " + at(o.localToGlobal(new Vector2(r.Center.X, r.Center.Y))));
        }

        /// <summary>Taps the level's hit-area child of that name, then lets ms of game time pass.</summary>
        public static void tap(string name, int waitMs = 0)
        {
            run("tap " + at(name));
            Stage.wait(waitMs);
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

        /// <summary>What the device's `show` prints.</summary>
        public static string show()
        {
            int from = output.GetStringBuilder().Length;
            run("show");
            return output.GetStringBuilder().ToString(from, output.GetStringBuilder().Length - from);
        }
    }
}
