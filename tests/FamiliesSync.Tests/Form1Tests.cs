/*
 * Checks the ini lookup three ways: null while the ini file is absent, the text after "name=" once
 * the file holds that line, and null for an item the file lacks.
 */
using System.IO;
using Xunit;

namespace FamiliesSync.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void GetUserSettingReadsLegacyIniAndGivesNullWhenMissing()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (Form1 form = new Form1())
            {
                form.settings.LegacyPath = folder;
                Assert.Null(form.GetUserSetting(form.DefaultPicturePath));
                // The section header does not start with the item name, so only the second line
                // matches.
                File.WriteAllLines(Path.Combine(folder, "Legacy.ini"), new[] { "[Options]", "DefaultPicturePath=/pictures" });
                Assert.Equal("/pictures", form.GetUserSetting(form.DefaultPicturePath));
                Assert.Null(form.GetUserSetting("DefaultExportPath"));
            }
        }
    }
}
