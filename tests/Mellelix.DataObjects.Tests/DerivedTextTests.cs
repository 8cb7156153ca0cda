/*
 * Checks text and state that data objects work out from their own fields: the wording of a
 * periodic charge's frequency, the column caption of a mapping rule, an event log description
 * flattened to one line, and a user preference's dirty flag measured against its first value.
 */
using System;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class DerivedTextTests
    {
        [Fact]
        public void PeriodicChargeFrequencyText()
        {
            var charge = new DOPeriodicCharge { FrequencyType = PeriodicChargeFrequencyType.Daily, Frequency = 3 };
            // Above 1, the count goes into the text with a lower-case plural unit, while exactly 1
            // gives a capitalised singular.
            Assert.Equal("Every 3 days", charge.FrequencyDisplayText);
            charge.Frequency = 1;
            Assert.Equal("Every Day", charge.FrequencyDisplayText);
            charge.Frequency = 0;
            // A frequency of 0 reads "Never" for daily and monthly alike.
            Assert.Equal("Never", charge.FrequencyDisplayText);

            charge.FrequencyType = PeriodicChargeFrequencyType.Monthly;
            Assert.Equal("Never", charge.FrequencyDisplayText);
            charge.Frequency = 1;
            Assert.Equal("Every Month", charge.FrequencyDisplayText);
            charge.Frequency = 6;
            Assert.Equal("Every 6 months", charge.FrequencyDisplayText);
        }

        [Fact]
        public void MappingRuleAndEventLogTexts()
        {
            Assert.Equal("Column 3", new DOImportExportMapping { RuleValue = 3 }.RuleDisplayName);

            var log = new DOEventLog { Description = "Backup" + Environment.NewLine + "finished" };
            // The line break is removed with no space put in its place.
            Assert.Equal("Backupfinished", log.DescriptionSingleLine);
            Assert.Null(new DOEventLog().DescriptionSingleLine);
        }

        [Fact]
        public void PreferenceRemembersItsFirstValue()
        {
            var preference = new DOUserPreference();
            // A new preference counts as dirty until it is given a value.
            Assert.True(preference.IsDirty);

            preference.Value = "A";
            Assert.Equal("A", preference.OriginalValue);
            // The first value is recorded as OriginalValue, and the preference is then clean.
            Assert.False(preference.IsDirty);

            preference.Value = "B";
            Assert.Equal("A", preference.OriginalValue);
            Assert.True(preference.IsDirty);
            preference.Value = "A";
            // Dirty compares the current value with OriginalValue, so going back to "A" makes it
            // clean again.
            Assert.False(preference.IsDirty);
        }
    }
}
