// Stand-in of the in-house engine ActionLib (headless): a named set of resources loaded and unloaded together.
using System.Collections.Generic;

namespace ActionLib.Engine.Resources
{
    public class ResourceBundle
    {
        readonly List<IResource> _added = new List<IResource>();

        public readonly string name;
        public bool isPersistent { get; private set; }

        public ResourceBundle(string name)
        {
            this.name = name;
        }

        public bool isLoaded
        {
            get { return ResourceManager.isLoaded(this); }
        }

        public void addResource(IResource resource)
        {
            _added.Add(resource);
        }

        public MusicResource addMusic(string path)
        {
            var music = new MusicResource(path);
            addResource(music);
            return music;
        }

        /// <summary>Marks the bundle to stay loaded for the whole session; returns the same bundle.</summary>
        public ResourceBundle asPersistent()
        {
            isPersistent = true;
            return this;
        }

        /// <summary>The bundle's own resources and, through each clip's depends, every resource they name.</summary>
        public IEnumerable<IResource> resources
        {
            get
            {
                var found = new List<IResource>();
                var seen = new HashSet<IResource>();
                foreach (var res in ownResources())
                    expand(res, found, seen);
                return found;
            }
        }

        protected virtual IEnumerable<IResource> ownResources()
        {
            return _added;
        }

        static void expand(IResource res, List<IResource> found, HashSet<IResource> seen)
        {
            if (res == null || !seen.Add(res))
                return;
            found.Add(res);
            var clip = res as MovieClipResource;
            if (clip == null || clip.depends == null)
                return;
            foreach (var dep in clip.depends())
                expand(dep as IResource, found, seen);
        }
    }
}
