/*
 * Checks the application-setting and user-preference contexts, which keep values as text under
 * dotted constants and expose them through typed properties. NewContext builds a setting context
 * from constant and value pairs; the tests then read the typed properties, write them back and
 * check the stored text, the dirty flag, change notifications, missing keys and the masks derived
 * from the decimal places. The preference test fills a preference context directly and checks
 * typed reads, defaults for missing keys and writes.
 */
using System;
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Transient;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class SettingsTests
    {
        internal static DOApplicationSettingContext NewContext(params string[] constantsAndValues)
        {
            // Arguments alternate constant then value, so an odd count makes the last index read
            // past the end of the array.
            var context = new DOApplicationSettingContext { ApplicationSettings = new List<DOApplicationSetting>() };
            for (int i = 0; i < constantsAndValues.Length; i += 2)
                context.ApplicationSettings.Add(new DOApplicationSetting { Constant = constantsAndValues[i], Value = constantsAndValues[i + 1] });
            return context;
        }

        [Fact]
        public void TypedSettingsReadAndWriteThroughTheStoredText()
        {
            var context = NewContext(
                "System.DecimalPlaces", "2",
                "System.MultiCurrencyActive", "False",
                "System.FinancialYear", "2023-04-01T00:00:00",
                "Products.QuantitiesDecimals", "2");

            // Stored text converts on read: "2" to 2, "False" to false and the date text to a
            // DateTime.
            Assert.Equal(2, context.System_DecimalPlaces);
            Assert.False(context.System_MultiCurrencyActive);
            Assert.Equal(new DateTime(2023, 4, 1), context.System_FinancialYear);
            // Products_QuantityDecimals reads the key Products.QuantitiesDecimals and turns "2"
            // into the enum value 2.
            Assert.Equal((SystemDecimalPlaces)2, context.Products_QuantityDecimals);
            // Loaded values start clean, and only a write marks a key dirty.
            Assert.False(context.IsDirty("System.DecimalPlaces"));

            context.System_DecimalPlaces = 3;
            context.System_MultiCurrencyActive = true;
            context.System_FinancialYear = new DateTime(2024, 4, 1, 13, 30, 15);
            context.Products_QuantityDecimals = (SystemDecimalPlaces)4;

            Assert.Equal(3, context.System_DecimalPlaces);
            Assert.True(context.System_MultiCurrencyActive);
            // The time of day written to the financial year survives the read back.
            Assert.Equal(new DateTime(2024, 4, 1, 13, 30, 15), context.System_FinancialYear);
            Assert.Equal((SystemDecimalPlaces)4, context.Products_QuantityDecimals);
            Assert.True(context.IsDirty("System.DecimalPlaces"));
        }

        [Fact]
        public void MissingKeysReadAsNullAndAreNotWritten()
        {
            var context = NewContext("System.DecimalPlaces", "2");

            // Missing keys, and a context with no list at all, read as null rather than throwing.
            Assert.Null(context.GetApplicationSetting("System.Missing"));
            Assert.Null(context.GetApplicationSettingValue("System.Missing"));
            Assert.Null(context.GetApplicationSettingValue("System.Missing", typeof(int)));
            Assert.Equal("2", context.GetApplicationSettingValue("System.DecimalPlaces"));
            Assert.Null(new DOApplicationSettingContext().GetApplicationSettingValue("System.DecimalPlaces"));

            // Writing a missing key adds nothing, so the list keeps its single entry with its old
            // text.
            context.SetApplicationSettingValue("System.Missing", 5);

            Assert.Single(context.ApplicationSettings);
            Assert.Equal("2", context.ApplicationSettings[0].Value);
        }

        [Fact]
        public void OneNotificationNamedAfterThePropertyForARealChange()
        {
            var context = NewContext("System.DecimalPlaces", "2", "Customers.FillBackordersCompletely", "False");
            var changes = TestHelpers.RecordChanges(context);

            // Writing the value already stored raises no notification.
            context.System_DecimalPlaces = 2;
            context.Customers_FillBackordersCompletely = false;
            Assert.Empty(changes);

            context.System_DecimalPlaces = 4;
            context.Customers_FillBackordersCompletely = true;
            // Each real change raises one notification named after the property, with an
            // underscore in place of the dot, in the order of the writes.
            Assert.Equal(new[] { "System_DecimalPlaces", "Customers_FillBackordersCompletely" }, changes);
        }

        [Fact]
        public void PrintPackingSlipsWhenPostingHasItsOwnKey()
        {
            var context = NewContext("Customers.PrintInvoicesWhenPosting", "False", "Customers.PrintPackingSlipsWhenPosting", "False");

            // Packing slips have their own key, so writing them leaves the invoice setting false
            // and stores the text "True".
            context.Customers_PrintPackingSlipsWhenPosting = true;

            Assert.True(context.Customers_PrintPackingSlipsWhenPosting);
            Assert.False(context.Customers_PrintInvoicesWhenPosting);
            Assert.Equal("True", context.GetApplicationSettingValue("Customers.PrintPackingSlipsWhenPosting"));
        }

        [Fact]
        public void MasksFollowTheDecimalPlaces()
        {
            var context = NewContext("System.DecimalPlaces", "2");

            // Each mask is a standard format letter followed by the decimal places, 2 giving n2,
            // p2 and c2, and grid formats wrap it as {0:n2}.
            Assert.Equal("n2", context.NumericMask);
            Assert.Equal("p2", context.PercentageMask);
            Assert.Equal("c2", context.CurrencyMask);
            Assert.Equal("{0:n2}", context.GridNumericFormat);
            context.System_DecimalPlaces = 3;
            Assert.Equal("{0:p3}", context.GridPercentageFormat);
            // With no settings the numeric mask is the bare letter n.
            Assert.Equal("n", new DOApplicationSettingContext().NumericMask);
        }

        [Fact]
        public void UserPreferencesReadTypedValuesAndDefaults()
        {
            var context = new DOUserPreferenceContext();
            context.UserPreferences.Add(new DOUserPreference { Constant = "System.MinimiseRibbon", Value = "True" });
            context.UserPreferences.Add(new DOUserPreference { Constant = "Staff.ModuleColour", Value = "Blue" });
            context.UserPreferences.Add(new DOUserPreference { Constant = "Financial.DefaultBankAccount", Value = "7" });

            Assert.True(context.System_MinimiseRibbon);
            Assert.Equal("Blue", context.Staff_ModuleColour);
            // Financials_DefaultBankAccount reads the key Financial.DefaultBankAccount and returns
            // its text "7" as the number 7.
            Assert.Equal(7, context.Financials_DefaultBankAccount);
            Assert.Equal(7, context.GetUserPreferenceValue("Financial.DefaultBankAccount", typeof(int)));
            Assert.Equal("Blue", context.GetUserPreference("Staff.ModuleColour").Value);

            // A missing preference gives the default of the requested type: null for a string,
            // false for a bool, 0 for an int, and None for the kitset reprice type.
            Assert.Null(context.GetUserPreferenceValue("Missing", typeof(string)));
            Assert.Equal(false, context.GetUserPreferenceValue("Missing", typeof(bool)));
            Assert.Equal(0, context.GetUserPreferenceValue("Missing", typeof(int)));
            Assert.Equal(ProductPricesType.None, context.Products_KitsetRepriceType);
            Assert.Null(context.GetUserPreference("Missing"));
            Assert.Null(new DOUserPreferenceContext().GetUserPreferenceValue("Staff.ModuleColour", typeof(string)));

            // Writing a typed preference stores its text, so 9 is read back as "9".
            context.Financials_DefaultBankAccount = 9;
            Assert.Equal("9", context.GetUserPreference("Financial.DefaultBankAccount").Value);
        }
    }
}
