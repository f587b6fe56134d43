// Stand-in of the in-house engine ActionLib (headless): a generated bundle whose content is its static resource fields.
using System.Collections.Generic;
using System.Reflection;

namespace ActionLib.Engine.Resources
{
    public class ContentBundle : ResourceBundle
    {
        public ContentBundle() : base(null)
        {
        }

        protected override IEnumerable<IResource> ownResources()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            {
                var res = field.GetValue(null) as IResource;
                if (res != null)
                    yield return res;
            }
            foreach (var res in base.ownResources())
                yield return res;
        }
    }
}
