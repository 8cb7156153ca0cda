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

            Assert.Equal(2, context.System_DecimalPlaces);
            Assert.False(context.System_MultiCurrencyActive);
            Assert.Equal(new DateTime(2023, 4, 1), context.System_FinancialYear);
            Assert.Equal((SystemDecimalPlaces)2, context.Products_QuantityDecimals);
            Assert.False(context.IsDirty("System.DecimalPlaces"));

            context.System_DecimalPlaces = 3;
            context.System_MultiCurrencyActive = true;
            context.System_FinancialYear = new DateTime(2024, 4, 1, 13, 30, 15);
            context.Products_QuantityDecimals = (SystemDecimalPlaces)4;

            Assert.Equal(3, context.System_DecimalPlaces);
            Assert.True(context.System_MultiCurrencyActive);
            Assert.Equal(new DateTime(2024, 4, 1, 13, 30, 15), context.System_FinancialYear);
            Assert.Equal((SystemDecimalPlaces)4, context.Products_QuantityDecimals);
            Assert.True(context.IsDirty("System.DecimalPlaces"));
        }
    }
}
