// Stand-in of the in-house engine ActionLib (headless): reads `<contentRoot>/<path>.xml`
// (<clip frames width height><label frame name/><child name x y width height/><point name x y/></clip>);
// without that file the resource is a blank placeholder: one frame, 100x100, no labels, children or points.
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace ActionLib.Engine.Resources
{
    class PlaceholderData
    {
        public int frames = 1;
        public int width = 100;
        public int height = 100;
        public readonly List<ClipLabel> labels = new List<ClipLabel>();
        public readonly List<ClipChild> children = new List<ClipChild>();
        public readonly ClipPoints points = new ClipPoints();

        public static PlaceholderData read(string path)
        {
            var data = new PlaceholderData();
            var file = ResourceManager.contentRoot == null ? null : Path.Combine(ResourceManager.contentRoot, path + ".xml");
            if (file == null || !File.Exists(file))
                return data;

            var root = XElement.Load(file);
            data.frames = number(root, "frames", 1);
            data.width = number(root, "width", 100);
            data.height = number(root, "height", 100);
            foreach (var label in root.Elements("label"))
                data.labels.Add(new ClipLabel { frame = number(label, "frame", 0), name = (string)label.Attribute("name") });
            foreach (var child in root.Elements("child"))
                data.children.Add(new ClipChild
                {
                    name = (string)child.Attribute("name"),
                    bounds = new Rectangle(number(child, "x", 0), number(child, "y", 0), number(child, "width", 100), number(child, "height", 100))
                });
            foreach (var point in root.Elements("point"))
                data.points.points[(string)point.Attribute("name")] = new Vector2(number(point, "x", 0), number(point, "y", 0));
            return data;
        }

        static int number(XElement element, string name, int fallback)
        {
            var attribute = element.Attribute(name);
            return attribute == null ? fallback : (int)float.Parse(attribute.Value, CultureInfo.InvariantCulture);
        }
    }
}
