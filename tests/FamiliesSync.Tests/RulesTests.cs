/*
 * Checks small rules one at a time: how a name record prints, replacement that ignores case, and
 * where the two grid validators accept or refuse a value. The assembly attribute turns off
 * parallel runs for the whole test assembly, so tests that change the process's working folder, as
 * the transfer tests do, never run alongside others.
 */
using System;
using FamiliesSync;
using VisualHint.SmartPropertyGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FamiliesSync.Tests
{
    public class RulesTests
    {
        [Fact]
        public void NameRecordJoinsNonEmptyPartsWithUpperCaseSurname()
        {
            // The empty Title is left out with no trailing space, and the surname prints in upper
            // case.
            NameRecord name = new NameRecord { IDNX = 1, Prefix = "Dr", GivenName = "John", Surname = "Smith", Title = "" };
            Assert.Equal("Dr John SMITH", name.ToString());
            name.Prefix = "";
            name.Title = "Jr";
            Assert.Equal("John SMITH Jr", name.ToString());
            // An IDNX of zero prints as an empty string whatever the other parts hold.
            name.IDNX = 0;
            Assert.Equal("", name.ToString());
        }

        [Fact]
        public void ReplaceIgnoresCaseAndReplacesEveryOccurrence()
        {
            // Both the mixed-case tag and the lower-case tag are replaced, and the text between
            // them is kept.
            Assert.Equal("/docs/Media and /docs", FdbToSqlite.Replace("[MyDocsLFTPath]/Media and [mydocslftpath]", "[MyDocsLFTPath]", "/docs", StringComparison.InvariantCultureIgnoreCase));
        }

        [Fact]
        public void MinMaxValidatorTakesItsBoundsAndRefusesOutside()
        {
            // Both bounds count as inside: 1 and 20 pass, 0 and 21 fail.
            PropertyValidatorMinMax validator = new PropertyValidatorMinMax(1, 20);
            Assert.True(validator.Check(1));
            Assert.True(validator.Check(20));
            Assert.False(validator.Check(0));
            Assert.False(validator.Check(21));
        }

        [Fact]
        public void NoCheckInvalidRefusesNoDeviceAndTakesOne()
        {
            PropertyValidatorNoCheckInvalid validator = new PropertyValidatorNoCheckInvalid();
            // A flags value of zero, with no device chosen, is refused; Convert.ToInt32 reads the
            // enum as its number, so a single set flag passes.
            Assert.False(validator.Check((Settings.DeviceType)0));
            Assert.True(validator.Check(Settings.DeviceType.Android));
        }
    }
}
