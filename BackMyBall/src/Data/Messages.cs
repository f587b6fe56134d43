using System.Collections.Generic;
using System.Xml.Linq;

namespace BackMyBall.Data
{
    /// <summary>
    /// The game's texts in one language, read from a texts file:
    /// &lt;texts&gt;&lt;text id="..."&gt;...&lt;/text&gt;...&lt;/texts&gt;. A text may run over several
    /// lines; the line breaks around it are dropped.
    /// </summary>
    public class Messages
    {
        readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public Messages(string path)
        {
            foreach (XElement text in XDocument.Load(path).Root.Elements("text"))
            {
                _texts[(string)text.Attribute("id")] = text.Value.Replace("\r\n", "\n").Trim('\n');
            }
        }

        /// <summary>
        /// An id the file lacks comes back as itself, so a missing text shows where it is missing.
        /// </summary>
        public string getMessage(string id)
        {
            string text;
            return _texts.TryGetValue(id, out text) ? text : id;
        }

        public string soundTutor
        {
            get { return getMessage("soundTutor"); }
        }

        public string openBonusLevelTutor
        {
            get { return getMessage("openBonusLevelTutor"); }
        }

        /// <summary>
        /// {0} is the number of stars the pack needs.
        /// </summary>
        public string lockedPackTutor
        {
            get { return getMessage("lockedPackTutor"); }
        }

        public string resetDialogCaption
        {
            get { return getMessage("resetDialogCaption"); }
        }

        public string resetDialogDescription
        {
            get { return getMessage("resetDialogDescription"); }
        }

        public string tutorial
        {
            get { return getMessage("tutorial"); }
        }

        public string bonusLevel
        {
            get { return getMessage("bonusLevel"); }
        }

        public string level
        {
            get { return getMessage("level"); }
        }

        public string introStartText
        {
            get { return getMessage("introStartText"); }
        }

        /// <summary>
        /// One entry a line: "{...}" lines are headings, "#...#" lines are hidden, and [version]
        /// stands for the app version.
        /// </summary>
        public string credits
        {
            get { return getMessage("credits"); }
        }

        public string outro
        {
            get { return getMessage("outro"); }
        }

        public string outroFacebook
        {
            get { return getMessage("outroFacebook"); }
        }
    }
}
