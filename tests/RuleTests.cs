/*
 * Checks two helpers without a window: loading key-value storage from a file that is truncated or
 * absent, and looking up texts in a semicolon-separated locale file.
 */
using System;
using System.IO;
using MeasConverterGui.Configuration;
using Xunit;

namespace MeasConverterGui.Tests
{
    public class RuleTests
    {
        [Fact]
        public void Storage_MissingOrUnreadableFileGivesAnEmptyStorage()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The XML is left unclosed so reading fails. Deleting the file then covers the
                // missing case, and both must give an empty, unloaded storage that still keeps its
                // path.
                File.WriteAllText(file, "<KeyValuePermanentStorage><Storage><item>");
                var unreadable = KeyValuePermanentStorage<string, string>.Load(file);
                File.Delete(file);
                var missing = KeyValuePermanentStorage<string, string>.Load(file);
                foreach (var storage in new[] { unreadable, missing })
                {
                    Assert.False(storage.IsLoaded);
                    Assert.Empty(storage.Storage);
                    Assert.Equal(file, storage.StorageSourcePath);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LocaleText_MarksMissingAndEmptyKeys()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(file, new[] { "# comment;ignored", "full;Text", "empty;", "" });
                var texts = new LocaleText(file, ';', false);
                Assert.Equal("Text", texts["full"]);
                // An empty value must come back marked with !!!: and an unknown key with ???:, and
                // a line starting with # must not be read as a key.
                Assert.Equal("!!!:empty", texts["empty"]);
                Assert.Equal("???:absent", texts["absent"]);
                Assert.Equal("???:# comment", texts["# comment"]);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
