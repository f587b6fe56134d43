using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using ActionLib.Common.Logging;
using ActionLib.Display;

namespace BackMyBall.Data
{
    /// <summary>
    /// Keeps the player's progress in one XML text of the app's storage: AppData's flags, the
    /// language choice, both mute flags, and every level's LevelData.getData line by level id.
    /// </summary>
    public class AppPersister
    {
        const string STORAGE_NAME = "progress.xml";

        static readonly Logger _logger = Logger.create<AppPersister>();

        bool _savePending;

        /// <summary>A mute switched in the settings is saved like the other settings.</summary>
        public AppPersister()
        {
            app.music.muteChangeEvent += it => saveLater();
            app.effects.muteChangeEvent += it => saveLater();
        }

        static Application app
        {
            get { return Application.instance; }
        }

        static IEnumerable<LevelData> allLevels
        {
            get
            {
                foreach (Pack pack in new[] { Pack.TUTORIAL, Pack.PACK_ROOM, Pack.PACK_ISLAND })
                    foreach (LevelData level in pack.levels)
                        yield return level;
            }
        }

        /// <summary>
        /// Starts from a new player's state, then applies what was saved. A text that is not XML is
        /// dropped whole; a flag or level line that cannot be read is skipped, and that level stays
        /// as a new player has it.
        /// </summary>
        public void loadData()
        {
            Pack.reset();

            string text = app.storage.read(STORAGE_NAME);
            if (text == null)
                return;

            XmlWrapper xml;
            try
            {
                xml = new XmlWrapper(XDocument.Parse(text));
            }
            catch (XmlException e)
            {
                _logger.error("saved data is not readable: " + e.Message);
                return;
            }

            AppData data = app.data;
            try
            {
                xml.readBool("tutorialCompleted", ref data.tutorialCompleted);
                xml.readBool("soundWarningShowed", ref data.soundWarningShowed);
                xml.readInt("walkthroughCount", ref data.walkthroughCount);
                xml.readBool("isDiscount", ref data.isDiscount);
                data.userSelectedLang = xml.readInt("userSelectedLang", data.userSelectedLang);
                app.musicMuted = xml.readBool("musicMuted", app.musicMuted);
                app.effectsMuted = xml.readBool("effectsMuted", app.effectsMuted);
            }
            catch (FormatException e)
            {
                _logger.error("saved flags are not readable: " + e.Message);
            }

            Dictionary<string, string> lines = xml.readDictionary("levels", new Dictionary<string, string>());
            if (lines == null)
                return;

            foreach (LevelData level in allLevels)
            {
                string line;
                if (!lines.TryGetValue(level.id, out line))
                    continue;

                // setData stops at the first bad field, so the fields read before it are put back.
                string before = level.getData();
                try
                {
                    level.setData(line);
                }
                catch (FormatException)
                {
                    level.setData(before);
                    _logger.error("saved line of " + level.id + " is not readable: " + line);
                }
            }
        }

        public void saveNow()
        {
            _savePending = false;

            AppData data = app.data;
            var xml = new XmlWrapper();
            xml.writeBool("tutorialCompleted", data.tutorialCompleted);
            xml.writeBool("soundWarningShowed", data.soundWarningShowed);
            xml.writeInt("walkthroughCount", data.walkthroughCount);
            xml.writeBool("isDiscount", data.isDiscount);
            xml.writeInt("userSelectedLang", data.userSelectedLang);
            xml.writeBool("musicMuted", app.musicMuted);
            xml.writeBool("effectsMuted", app.effectsMuted);

            var lines = new Dictionary<string, string>();
            foreach (LevelData level in allLevels)
                lines[level.id] = level.getData();
            xml.writeDictionary("levels", lines);

            app.storage.write(STORAGE_NAME, xml.xml.ToString());
        }

        /// <summary>
        /// Saves on the next tick, once however many times it is asked before then; a saveNow in
        /// between takes its place.
        /// </summary>
        public void saveLater()
        {
            if (_savePending)
                return;
            _savePending = true;
            Stage.addEvent(() =>
            {
                if (_savePending)
                    saveNow();
            });
        }
    }
}
