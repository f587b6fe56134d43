/*
 * Checks the game's storage by setting values on the level and app data, saving, and starting
 * TestGame again over the same folder. Level progress is read back through getData, a
 * comma-separated line whose first field is the rate and whose other fields are true/false flags.
 * One test edits a level's saved XML entry directly to see how short or bad lines are read.
 * Another checks what resetPersistentData keeps.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BackMyBall.Data;
using Xunit;

namespace BackMyBall.Tests
{
    public class CoreProgressTests
    {
        [Fact]
        public void progressFlagsLanguageAndMuteComeBackAfterARestart()
        {
            string folder = TestGame.start();
            AppData data = TestGame.app.data;
            LevelData.CAT_AND_MOUSE.rate = 3;
            LevelData.CAT_AND_MOUSE.bonusStarAchieved = true;
            LevelData.CAT_AND_MOUSE.isCompleted = true;
            LevelData.DOG_FEAR_OF_CACTUS.enabled = true;
            data.tutorialCompleted = true;
            data.soundWarningShowed = true;
            data.walkthroughCount = 7;
            data.isDiscount = true;
            // setNextLang switches the language; userSelectedLang records that choice, and langId
            // is kept to compare after the restart.
            data.messageBundle.setNextLang();
            data.userSelectedLang = data.messageBundle.langNum;
            string chosenLang = data.messageBundle.langId;
            TestGame.app.musicMuted = true;
            // saveNow writes at once, before the restart.
            TestGame.app.saveNow();

            TestGame.start(folder: folder);

            // The restart builds a new AppData, so equal values below can only come from storage.
            Assert.NotSame(data, TestGame.app.data);
            // The rate 3, then the three flags set above as True and the remaining three False.
            Assert.Equal("3,True,True,True,False,False,False", LevelData.CAT_AND_MOUSE.getData());
            Assert.True(LevelData.DOG_FEAR_OF_CACTUS.enabled);
            // The next level is not enabled by the saved progress alone.
            Assert.False(LevelData.MACHINE_ON_THE_REMOTE.enabled);
            Assert.True(TestGame.app.data.tutorialCompleted && TestGame.app.data.soundWarningShowed && TestGame.app.data.isDiscount);
            Assert.Equal(7, TestGame.app.data.walkthroughCount);
            Assert.Equal(chosenLang, TestGame.app.data.messageBundle.langId);
            Assert.True(TestGame.app.musicMuted);
            // Only music was muted; effects keep their own setting.
            Assert.False(TestGame.app.effectsMuted);

            // A setting changed after the restart is saved too.
            TestGame.app.musicMuted = false;
            // No saveNow here: 100 ms of game time is enough for the changed setting to be
            // written.
            TestGame.run("wait 100");
            TestGame.start(folder: folder);
            Assert.False(TestGame.app.musicMuted);
        }

        [Fact]
        public void aShortOrBadSavedLineLeavesThatLevelAsANewPlayerHasIt()
        {
            string folder = TestGame.start();
            TestGame.app.saveNow();
            // After saveNow the new folder holds the save file, and the test takes the first one
            // found.
            string savedFile = Directory.GetFiles(folder)[0];
            XDocument saved = XDocument.Load(savedFile);
            // Only two fields instead of seven for this level.
            setLine(saved, LevelData.CAT_AND_MOUSE, "3,True");
            // A field that is neither True nor False.
            setLine(saved, LevelData.DOG_FEAR_OF_CACTUS, "2,True,yes,True,False,False,False");
            // A complete, valid line, which should survive as written.
            setLine(saved, LevelData.MACHINE_ON_THE_REMOTE, "1,True,True,True,False,False,False");
            saved.Save(savedFile);

            TestGame.start(folder: folder);

            // The short and the bad line both leave the level as a new player has it, with only
            // its third field True for this level; the valid line is kept unchanged.
            Assert.Equal("0,False,True,False,False,False,False", LevelData.CAT_AND_MOUSE.getData());
            Assert.Equal("0,False,False,False,False,False,False", LevelData.DOG_FEAR_OF_CACTUS.getData());
            Assert.Equal("1,True,True,True,False,False,False", LevelData.MACHINE_ON_THE_REMOTE.getData());
        }

        [Fact]
        public void aResetKeepsTheLanguageAndOpensTheFirstLevelsAgain()
        {
            string folder = TestGame.start();
            AppData data = TestGame.app.data;
            data.messageBundle.setNextLang();
            data.userSelectedLang = data.messageBundle.langNum;
            string chosenLang = data.messageBundle.langId;
            data.tutorialCompleted = true;
            Pack.PACK_ROOM.levels.ForEach(level => { level.enabled = true; level.isCompleted = true; });

            // The reset comes first and the restart reads what it left in storage.
            TestGame.app.resetPersistentData();
            TestGame.start(folder: folder);

            // The chosen language survives the reset while the tutorial flag is cleared; the
            // tutorial levels, CAT_AND_MOUSE and LEVEL_21 are open again, and room progress is
            // gone.
            Assert.Equal(chosenLang, TestGame.app.data.messageBundle.langId);
            Assert.False(TestGame.app.data.tutorialCompleted);
            Assert.All(Pack.TUTORIAL.levels, level => Assert.True(level.enabled));
            Assert.True(LevelData.CAT_AND_MOUSE.enabled && LevelData.LEVEL_21.enabled);
            Assert.False(LevelData.DOG_FEAR_OF_CACTUS.enabled || LevelData.CAT_AND_MOUSE.isCompleted);
        }

        /// <summary>
        /// Finds the single entry whose key is the level id and replaces its value; Single throws
        /// if there is no such entry or more than one.
        /// </summary>
        static void setLine(XDocument saved, LevelData level, string line)
        {
            saved.Descendants("entry").Single(entry => (string)entry.Element("key") == level.id).Element("value").Value = line;
        }
    }
}
