// Stand-in of the in-house engine ActionLib (headless): keeps which bundles, and so which resources, are loaded.
using System.Collections.Generic;
using System.Linq;

namespace ActionLib.Engine.Resources
{
    public static class ResourceManager
    {
        static readonly List<ResourceBundle> _loaded = new List<ResourceBundle>();

        public static string contentRoot { get; set; }
        public static bool useHighDefTextures { get; set; }

        public static IEnumerable<ResourceBundle> loadedBundles
        {
            get { return _loaded.ToArray(); }
        }

        public static void load(ResourceBundle bundle)
        {
            if (!_loaded.Contains(bundle))
                _loaded.Add(bundle);
        }

        public static void unload(ResourceBundle bundle)
        {
            if (!bundle.isPersistent)
                _loaded.Remove(bundle);
        }

        /// <summary>Unloads every bundle but the persistent ones.</summary>
        public static void unloadAll()
        {
            _loaded.RemoveAll(bundle => !bundle.isPersistent);
        }

        public static bool isLoaded(ResourceBundle bundle)
        {
            return _loaded.Contains(bundle);
        }

        /// <summary>A resource is loaded while any loaded bundle holds it, directly or through depends.</summary>
        public static bool isLoaded(IResource resource)
        {
            return _loaded.Any(bundle => bundle.resources.Contains(resource));
        }

        public static void dispose()
        {
            _loaded.Clear();
        }
    }
}
