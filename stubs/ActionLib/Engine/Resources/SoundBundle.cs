// Stand-in of the in-house engine ActionLib (headless): a bundle of sound effects described by an xml list.
namespace ActionLib.Engine.Resources
{
    public class SoundBundle : ResourceBundle
    {
        public readonly string xmlPath;

        public SoundBundle(string name, string xmlPath) : base(name)
        {
            this.xmlPath = xmlPath;
        }
    }
}
