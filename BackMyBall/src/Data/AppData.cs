using System.IO;
using ActionLib.Platforms;

namespace BackMyBall.Data
{
    /// <summary>
    /// The app's own state that AppPersister keeps between runs, and the texts in the chosen
    /// language.
    /// </summary>
    public class AppData
    {
        public readonly MessageBundle messageBundle = new MessageBundle(Path.Combine(AppPlatform.instance.assetPath, "texts"));

        public bool tutorialCompleted;
        public bool soundWarningShowed;
        public int walkthroughCount;
        public bool isDiscount;

        int _userSelectedLang = -1;

        /// <summary>
        /// The language number the player picked, or -1 while the platform's language decides. A
        /// new choice is saved.
        /// </summary>
        public int userSelectedLang
        {
            get { return _userSelectedLang; }
            set
            {
                _userSelectedLang = value;
                Application.instance.saveLater();
            }
        }

        public Messages messages
        {
            get { return messageBundle.messages; }
        }

        /// <summary>
        /// The player's own choice wins; otherwise the given language when there are texts for
        /// it, else the first language.
        /// </summary>
        public void setPreferredLang(string langId)
        {
            if (userSelectedLang >= 0 && userSelectedLang < MessageBundle.langCount)
            {
                messageBundle.setLang(userSelectedLang);
            }
            else
            {
                messageBundle.setLang(System.Math.Max(0, MessageBundle.getLangNum(langId)));
            }
        }

        /// <summary>
        /// The player's reset: the tutorial and the one-time tips come back. The language, the
        /// walkthroughs and the discount are kept.
        /// </summary>
        public void resetPersistentData()
        {
            tutorialCompleted = false;
            soundWarningShowed = false;
        }

        /// <summary>
        /// Everything back to a first start, the language choice and walkthroughs included.
        /// </summary>
        public void resetAllPersistentData()
        {
            resetPersistentData();
            walkthroughCount = 0;
            isDiscount = false;
            userSelectedLang = -1;
        }
    }
}
