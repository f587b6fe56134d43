/*
 * Stores named values as child elements of one XElement and reads them back, so a caller can build
 * save data field by field and restore it later. Each write method appends a new child, and each
 * read method fetches the first direct child with the given name. When that child is absent, a
 * read returns the default or leaves its ref argument unchanged. Floats and longs are written with
 * the invariant culture. Dictionaries become a named element holding "entry" children with "key"
 * and "value" elements. Collections become a named element holding whatever the caller's converter
 * builds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace BackMyBall.Data
{
    public class XmlWrapper
    {
        /// <summary>
        /// Every read and write works on the direct children of this element; deeper levels are
        /// never searched.
        /// </summary>
        private XElement _xml;

        public XmlWrapper(XDocument xml)
        {
            // A document with no root gets a detached placeholder element, so reads return their
            // defaults and writes land in an element that is not attached to that document.
            _xml = xml.Root ?? new XElement("empty");
        }

        public XmlWrapper(XElement xml)
        {
            // The element is kept by reference, so writes add children straight into the caller's
            // tree.
            _xml = xml;
        }

        public XmlWrapper(string rootName = "data")
        {
            _xml = new XElement(rootName);
        }

        /// <summary>
        /// Returns the live element, not a copy, so saving it captures everything written so far.
        /// </summary>
        public XElement xml { get { return _xml; } }

        public string readString(string name, string defaultValue = "")
        {
            var e = _xml.Element(name);
            return e == null ? defaultValue : e.Value;
        }

        public void writeString(string name, string value)
        {
            // Each write appends a new child even when one with that name already exists; reads
            // only see the first, so writing a name twice leaves the later value unreachable.
            _xml.Add(new XElement(name, value));
        }

        public bool readBool(string name, bool defaultValue = false)
        {
            var e = _xml.Element(name);
            // LINQ to XML writes bools as "true" or "false", which Convert.ToBoolean accepts
            // regardless of case; any other text throws FormatException instead of falling back to
            // the default.
            return e == null ? defaultValue : Convert.ToBoolean(e.Value);
        }

        /// <summary>
        /// The ref overloads leave value untouched when the element is missing, so a caller can
        /// preset a default and read over it.
        /// </summary>
        public void readBool(string name, ref bool value)
        {
            var e = _xml.Element(name);
            if (e != null)
            {
                value = Convert.ToBoolean(e.Value);
            }
        }

        public void writeBool(string name, bool value)
        {
            _xml.Add(new XElement(name, value));
        }

        public int readInt(string name, int defaultValue = 0)
        {
            var e = _xml.Element(name);
            return e == null ? defaultValue : xmlToInt(e);
        }

        public void readInt(string name, ref int value)
        {
            var e = _xml.Element(name);
            if (e != null)
            {
                value = xmlToInt(e);
            }
        }

        public void writeInt(string name, int value)
        {
            _xml.Add(new XElement(name, value));
        }

        private static int xmlToInt(XElement element)
        {
            // Convert.ToInt32 uses the current culture and throws on empty or non-numeric text,
            // and on values outside the int range.
            return Convert.ToInt32(element.Value);
        }

        public float readFloat(string name, float defaultValue)
        {
            var e = _xml.Element(name);
            return e == null ? defaultValue : xmlToFloat(e);
        }

        public void readFloat(string name, ref float value)
        {
            var e = _xml.Element(name);
            if (e != null)
            {
                value = xmlToFloat(e);
            }
        }

        public void writeFloat(string name, float value)
        {
            // The invariant culture keeps the decimal point, so 1.5 is stored as "1.5" and not
            // "1,5", which is the format xmlToFloat expects.
            var xvalue = value.ToString(CultureInfo.InvariantCulture);
            _xml.Add(new XElement(name, xvalue));
        }

        private static float xmlToFloat(XElement element)
        {
            return Convert.ToSingle(element.Value, CultureInfo.InvariantCulture);
        }


        public long readLong(string name, long defaultValue)
        {
            var e = _xml.Element(name);
            // Unlike the other readers, any parse failure or overflow is caught here; "abc" and
            // "99999999999999999999" both yield defaultValue.
            try
            {
                return e == null ? defaultValue : long.Parse(e.Value);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public void writeLong(string name, long value)
        {
            var xvalue = value.ToString(CultureInfo.InvariantCulture);
            _xml.Add(new XElement(name, xvalue));
        }

        public DateTime readDate(string name, DateTime defaultValue)
        {
            var e = _xml.Element(name);
            if (e == null) return defaultValue;
            // If the element exists but its text does not parse, readLong returns 0, giving
            // DateTime.MinValue rather than defaultValue; the kind is not stored, so the result
            // always has Unspecified kind.
            var ticks = readLong(name, 0);
            var date = new DateTime(ticks);
            return date;
        }

        public void writeDate(string name, DateTime date)
        {
            // The raw tick count is stored so that readDate can rebuild the value through
            // readLong.
            var el = new XElement(name, date.Ticks);
            _xml.Add(el);
        }

        /// <summary>
        /// Fills and returns the caller's dictionary, keeping its existing entries, and a later
        /// entry with the same key overwrites an earlier one; when the named element is missing it
        /// returns null, not dict.
        /// </summary>
        public Dictionary<int, int> readDictionary(string name, Dictionary<int, int> dict)
        {
            var e = _xml.Element(name);
            if (e == null) return null;

            // Each child is expected to hold key and value elements, as writeDictionary produces;
            // a child lacking either causes a NullReferenceException when .Value is read.
            foreach (var node in e.Elements())
            {
                var value = Convert.ToInt32(node.Element("value").Value);
                var key = Convert.ToInt32(node.Element("key").Value);
                dict[key] = value;
            }
            return dict;
        }

        public Dictionary<int, string> readDictionary(string name, Dictionary<int, string> dict)
        {
            var e = _xml.Element(name);
            if (e == null) return null;

            foreach (var node in e.Elements())
            {
                var value = node.Element("value").Value;
                var key = Convert.ToInt32(node.Element("key").Value);
                dict[key] = value;
            }
            return dict;
        }

        public Dictionary<string, string> readDictionary(string name, Dictionary<string, string> dict)
        {
            var e = _xml.Element(name);
            if (e == null) return null;

            foreach (var node in e.Elements())
            {
                var value = node.Element("value").Value;
                var key = node.Element("key").Value;
                dict[key] = value;
            }
            return dict;
        }

        public Dictionary<string, float> readDictionary(string name, Dictionary<string, float> dict)
        {
            var e = _xml.Element(name);
            if (e == null) return null;

            foreach (var node in e.Elements())
            {
                // Parsed with the invariant culture, so "1.5" reads as 1.5 on every device locale.
                var value = float.Parse(node.Element("value").Value, CultureInfo.InvariantCulture);
                var key = node.Element("key").Value;
                dict[key] = value;
            }
            return dict;
        }

        public Dictionary<K, V> readDictionary<K, V>(string name, Func<string, K> keyFunc, Func<string, V> valueFunc) where K : class
        {
            // This overload always returns a new dictionary, which is empty when the element is
            // missing, unlike the overloads above that return null.
            var dict = new Dictionary<K, V>();

            var e = _xml.Element(name);
            if (e == null) return dict;

            foreach (var node in e.Elements())
            {
                var value = valueFunc(node.Element("value").Value);
                var key = keyFunc(node.Element("key").Value);
                dict[key] = value;
            }
            return dict;
        }

        public Dictionary<string, int> readDictionary(string name, Dictionary<string, int> dict)
        {
            var e = _xml.Element(name);
            if (e == null) return null;

            foreach (var node in e.Elements())
            {
                var value = Convert.ToInt32(node.Element("value").Value);
                var key = node.Element("key").Value;
                dict[key] = value;
            }
            return dict;
        }

        public void writeDictionary(string name, Dictionary<int, int> dict)
        {
            var el = new XElement(name);

            foreach (var pair in dict)
            {
                // Each pair becomes an entry with key and value children, the shape every
                // readDictionary overload walks; for example, {3: 7} gives key "3" and value "7".
                var key = new XElement("key", pair.Key.ToString());
                var value = new XElement("value", pair.Value.ToString());

                var entry = new XElement("entry", new[] { key, value });
                el.Add(entry);
            }

            _xml.Add(el);
        }

        public void writeDictionary(string name, Dictionary<int, string> dict)
        {
            var el = new XElement(name);

            foreach (var pair in dict)
            {
                var key = new XElement("key", pair.Key.ToString());
                var value = new XElement("value", pair.Value);

                var entry = new XElement("entry", new[] { key, value });
                el.Add(entry);
            }

            _xml.Add(el);
        }

        public void writeDictionary(string name, Dictionary<string, string> dict)
        {
            var el = new XElement(name);

            foreach (var pair in dict)
            {
                var key = new XElement("key", pair.Key);
                var value = new XElement("value", pair.Value);
                var entry = new XElement("entry", new[] { key, value });
                el.Add(entry);
            }

            _xml.Add(el);
        }

        public void writeDictionary<K>(string name, Dictionary<K, bool> dict, Func<K, string> keyFunc, Func<bool, string> valueFunc = null)
        {
            // Only the value conversion has a default here, and keyFunc is required. The default
            // bool.ToString gives "True" or "False", which Convert.ToBoolean reads back.
            if (valueFunc == null) valueFunc = v => v.ToString();
            var el = new XElement(name);

            foreach (var pair in dict)
            {
                var entry = new XElement("entry", new[] { new XElement("key", keyFunc(pair.Key)), new XElement("value", valueFunc(pair.Value)) });
                el.Add(entry);
            }

            _xml.Add(el);
        }

        public void writeDictionary<K>(string name, Dictionary<K, int> dict, Func<K, string> keyFunc = null, Func<int, string> valueFunc = null)
        {
            // Keys default to ToString, so string keys are stored as they are and can be read back
            // with the Dictionary<string, int> overload of readDictionary.
            if (keyFunc == null) keyFunc = k => k.ToString();
            if (valueFunc == null) valueFunc = v => v.ToString();

            var el = new XElement(name);

            foreach (var pair in dict)
            {
                var entry = new XElement("entry", new[] { new XElement("key", keyFunc(pair.Key)), new XElement("value", valueFunc(pair.Value)) });
                el.Add(entry);
            }

            _xml.Add(el);
        }


        public void writeDictionary<K>(string name, Dictionary<K, float> dict, Func<K, string> keyFunc = null, Func<float, string> valueFunc = null)
        {
            if (keyFunc == null) keyFunc = k => k.ToString();
            // The default uses the invariant culture, like writeFloat, so the stored text always
            // uses a decimal point.
            if (valueFunc == null) valueFunc = v => v.ToString(CultureInfo.InvariantCulture);

            var el = new XElement(name);

            foreach (var pair in dict)
            {
                var entry = new XElement("entry",
                    new[] { new XElement("key", keyFunc(pair.Key)), new XElement("value", valueFunc(pair.Value)) });
                el.Add(entry);
            }

            _xml.Add(el);
        }

        public void writeCollection<T>(string name, IEnumerable<T> collection, Func<T, XElement> converter)
        {
            var el = new XElement(name);

            foreach (var val in collection)
            {
                // The converter chooses each child's name and shape; reading the data back needs a
                // readCollection converter that inverts it.
                el.Add(converter(val));
            }
            _xml.Add(el);
        }

        public void readCollection<T>(string name, ICollection<T> collection, Func<XElement, T> converter)
        {
            var e = _xml.Element(name);
            if (e == null) return;

            // Every child is converted whatever its name, and results are appended to collection
            // without clearing it; a missing element leaves collection unchanged.
            foreach (var node in e.Elements())
            {
                var result = converter(node);
                collection.Add(result);
            }
        }
    }
}
