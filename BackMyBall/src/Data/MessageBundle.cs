using System;
using System.IO;

namespace BackMyBall.Data
{
    /// <summary>
    /// The languages the game has texts for, in the order the language button cycles through
    /// them (and of the button's icon frames), and the texts of the current one, read from
    /// texts/&lt;langId&gt;.xml.
    /// </summary>
    public class MessageBundle
    {
        static readonly string[] LANG_IDS = { "en", "ru" };

        readonly string _folder;

        public MessageBundle(string folder)
        {
            _folder = folder;
            setLang(0);
        }

        public int langNum { get; private set; }

        public string langId
        {
            get { return LANG_IDS[langNum]; }
        }

        public Messages messages { get; private set; }

        public void setNextLang()
        {
            setLang((langNum + 1) % LANG_IDS.Length);
        }

        public void setLang(int num)
        {
            langNum = num;
            messages = new Messages(Path.Combine(_folder, langId + ".xml"));
        }

        /// <summary>
        /// The number of a language, or -1 when there are no texts for it.
        /// </summary>
        public static int getLangNum(string langId)
        {
            return Array.IndexOf(LANG_IDS, langId);
        }

        public static int langCount
        {
            get { return LANG_IDS.Length; }
        }
    }
}
