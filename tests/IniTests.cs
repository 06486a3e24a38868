/*
 * Each test builds a ccini on t.ini inside a fresh directory from Ui.NewDir and checks it only
 * through ccini's own read and write calls. The tests cover typed values and their defaults,
 * listing and removing sections and keys, and the exception raised when the file cannot be
 * written.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Xunit;

namespace cc.Tests
{
    /// <summary>ccini's own calls, through the kernel32 stand-in on this machine.</summary>
    public class IniTests
    {
        [Fact]
        public void ReadsBackWhatItWrites()
        {
            ccini ini = new ccini(Path.Combine(Ui.NewDir(), "t.ini"));
            ini.WriteString("cc", "name", " 图片 a=b ");
            ini.WriteInteger("cc", "n", 42);
            ini.WriteBool("cc", "b", true);
            ini.WriteString("cc", "bad", "abc");
            ini.WriteString("two", "k", "v1");
            ini.WriteString("two", "k", "v2");
            // Surrounding spaces are trimmed on read, and the section and key match regardless of
            // case.
            Assert.Equal("图片 a=b", ini.ReadString("CC", "NAME", "x"));
            Assert.Equal("dflt", ini.ReadString("cc", "none", "dflt"));
            Assert.Equal(42, ini.ReadInteger("cc", "n", 0));
            Assert.True(ini.ReadBool("cc", "b", false));
            // Text that does not parse as an integer gives back the default; with a default of
            // true, ReadBool of the same text gives true.
            Assert.Equal(7, ini.ReadInteger("cc", "bad", 7));
            Assert.True(ini.ReadBool("cc", "bad", true));
            Assert.Equal(9, ini.ReadInteger("nosuch", "n", 9));
        }

        [Fact]
        public void ListsDeletesAndErases()
        {
            ccini ini = new ccini(Path.Combine(Ui.NewDir(), "t.ini"));
            ini.WriteString("one", "a", "1");
            ini.WriteString("one", "b", "2");
            ini.WriteString("two", "c", "3");
            var sections = new StringCollection();
            ini.ReadSections(sections);
            // Sections come back in the order they were written.
            Assert.Equal(new[] { "one", "two" }, sections.Cast<string>());
            var keys = new StringCollection();
            ini.ReadSection("one", keys);
            Assert.Equal(new[] { "a", "b" }, keys.Cast<string>());
            var values = new NameValueCollection();
            ini.ReadSectionValues("one", values);
            Assert.Equal("2", values["b"]);
            Assert.True(ini.ValueExists("one", "a"));
            // DeleteKey removes only the named key, and its sibling b stays.
            ini.DeleteKey("one", "a");
            Assert.False(ini.ValueExists("one", "a"));
            Assert.True(ini.ValueExists("one", "b"));
            ini.EraseSection("one");
            // The same collection now holds only two, so ReadSections replaces its old contents
            // rather than adding to them.
            ini.ReadSections(sections);
            Assert.Equal(new[] { "two" }, sections.Cast<string>());
            Assert.False(ini.ValueExists("one", "b"));
        }

        [Fact]
        public void WritingWhereNoFileCanBeThrows()
        {
            string dir = Ui.NewDir();
            ccini ini = new ccini(Path.Combine(dir, "t.ini"));
            // The directory is removed after ccini is built, so the write has nowhere to go and
            // must raise ApplicationException.
            Directory.Delete(dir, true);
            Assert.Throws<ApplicationException>(() => ini.WriteString("cc", "k", "v"));
        }
    }
}
