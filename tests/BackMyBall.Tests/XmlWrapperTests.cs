/*
 * Round-trips every value kind through the XML wrapper, by writing, serialising and parsing, and
 * pins its edge behaviour. Missing keys yield the given defaults. A bad boolean throws, while a
 * bad long falls back to its default. A repeated key reads back its first value.
 */
using System;
using BackMyBall.Data;
using Xunit;

namespace BackMyBall.Tests
{
    public class XmlWrapperTests
    {
        [Fact]
        public void eachValueKindSurvivesARoundTrip()
        {
            var date = new DateTime(2020, 5, 17, 10, 30, 0);
            var writer = new XmlWrapper();
            writer.writeString("s", "text");
            writer.writeBool("b", true);
            writer.writeInt("i", -42);
            writer.writeFloat("f", 1.5f);
            writer.writeLong("l", 1L << 40);
            writer.writeDate("d", date);

            // Reading from a re-parsed copy proves that the values survive serialisation to text,
            // not just storage in memory.
            var reader = new XmlWrapper(System.Xml.Linq.XElement.Parse(writer.xml.ToString()));
            Assert.Equal("text", reader.readString("s"));
            Assert.True(reader.readBool("b"));
            Assert.Equal(-42, reader.readInt("i"));
            Assert.Equal(1.5f, reader.readFloat("f", 0));
            Assert.Equal(1L << 40, reader.readLong("l", 0));
            Assert.Equal(date, reader.readDate("d", DateTime.MinValue));
        }

        [Fact]
        public void edgePaths()
        {
            var xml = new XmlWrapper();
            Assert.Equal("none", xml.readString("missing", "none"));
            Assert.Equal(7, xml.readInt("missing", 7));
            bool kept = true;
            // The ref overload leaves the variable unchanged when the key is missing.
            xml.readBool("missing", ref kept);
            Assert.True(kept);

            xml.writeString("flag", "maybe");
            // Text that is not a boolean throws instead of falling back.
            Assert.Throws<FormatException>(() => xml.readBool("flag"));

            xml.writeString("big", "not a number");
            // Unlike the boolean read, an unparsable long returns its default, here 9.
            Assert.Equal(9L, xml.readLong("big", 9L));

            xml.writeInt("twice", 1);
            xml.writeInt("twice", 2);
            // Writing the same key twice keeps both values. The read returns the first one
            // written, 1.
            Assert.Equal(1, xml.readInt("twice"));
        }
    }
}
