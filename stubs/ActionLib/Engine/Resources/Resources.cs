// Stand-in of the in-house engine ActionLib (headless): the resource kinds. No art, sound or shader is read;
// a clip or sprite takes its frames, size, labels, children and points from an optional placeholder xml.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace ActionLib.Engine.Resources
{
    public abstract class ResourceBase : IResource
    {
        public string path { get; private set; }

        protected ResourceBase(string path)
        {
            this.path = path;
        }

        public override string ToString()
        {
            return path;
        }
    }

    public struct SpriteFrame
    {
        /// <summary>The trimmed frame's offset and size.</summary>
        public Rectangle bounds;
    }

    public struct ClipLabel
    {
        public int frame;
        public string name;
    }

    public struct ClipChild
    {
        public string name;
        public Rectangle bounds;
    }

    /// <summary>Named anchor points of a clip; a point the art does not hold is at the clip's origin.</summary>
    public class ClipPoints
    {
        internal readonly Dictionary<string, Vector2> points = new Dictionary<string, Vector2>();

        public Vector2 this[string name]
        {
            get
            {
                Vector2 point;
                return points.TryGetValue(name, out point) ? point : Vector2.Zero;
            }
        }

        public bool contains(string name)
        {
            return points.ContainsKey(name);
        }
    }

    public class SpriteResource : ResourceBase
    {
        PlaceholderData _data;

        public SpriteResource(string path) : base(path)
        {
        }

        PlaceholderData data
        {
            get { return _data ?? (_data = PlaceholderData.read(path)); }
        }

        public SpriteFrame[] frames
        {
            get
            {
                var result = new SpriteFrame[data.frames];
                for (int i = 0; i < result.Length; i++)
                    result[i].bounds = new Rectangle(0, 0, data.width, data.height);
                return result;
            }
        }

        public int totalFrames { get { return data.frames; } }
        public float width { get { return data.width; } }
        public float height { get { return data.height; } }
    }

    public class MovieClipResource : ResourceBase
    {
        PlaceholderData _data;

        public Func<object[]> depends { get; set; }

        public MovieClipResource(string path) : base(path)
        {
        }

        PlaceholderData data
        {
            get { return _data ?? (_data = PlaceholderData.read(path)); }
        }

        public int totalFrames { get { return data.frames; } }

        /// <summary>Local bounds, centred on the clip's origin.</summary>
        public Rectangle bounds
        {
            get { return new Rectangle(-data.width / 2, -data.height / 2, data.width, data.height); }
        }

        public List<ClipLabel> labels { get { return data.labels; } }
        public List<ClipChild> children { get { return data.children; } }
        public ClipPoints points { get { return data.points; } }
    }

    public class SoundResource : ResourceBase
    {
        public readonly int instances;
        public float defaultVolume { get; set; }

        public SoundResource(string path) : this(path, 1)
        {
        }

        public SoundResource(string path, int instances) : base(path)
        {
            this.instances = instances;
            defaultVolume = 1f;
        }
    }

    public class MusicResource : ResourceBase
    {
        public MusicResource(string path) : base(path)
        {
        }
    }

    public class FontResource : ResourceBase
    {
        public int size { get; set; }

        public FontResource(string path) : base(path)
        {
            size = 30;
        }
    }

    public class EffectResource : ResourceBase
    {
        public EffectResource(string path) : base(path)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ContentResourceAttribute : Attribute
    {
        public readonly string path;

        public ContentResourceAttribute(string path)
        {
            this.path = path;
        }
    }
}
