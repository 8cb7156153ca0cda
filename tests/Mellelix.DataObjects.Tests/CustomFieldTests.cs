/*
 * Tests how custom field definitions and their values behave: which CLR type each field type maps
 * to, how the field size is reset, how values are rewritten into the field type's own text form,
 * and when a required value is reported as blank. A DOCustomFieldValue takes its type and required
 * flag from the DOCustomField it is given, so every value test sets CustomField before it assigns
 * Value.
 */
using System;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class CustomFieldTests
    {
        [Fact]
        public void FieldTypesMapToTheirValueTypes()
        {
            Assert.Equal(typeof(string), new DOCustomField { FieldType = CustomFieldType.Text }.GetFieldType());
            Assert.Equal(typeof(double), new DOCustomField { FieldType = CustomFieldType.Number }.GetFieldType());
            Assert.Equal(typeof(DateTime), new DOCustomField { FieldType = CustomFieldType.Date }.GetFieldType());
            Assert.Equal(typeof(bool), new DOCustomField { FieldType = CustomFieldType.Yes_No }.GetFieldType());
            // Currency and Number both map to double, so a caller cannot tell them apart by value
            // type alone.
            Assert.Equal(typeof(double), new DOCustomField { FieldType = CustomFieldType.Currency }.GetFieldType());
        }

        [Fact]
        public void OnlyTextFieldsKeepANonStandardSize()
        {
            var field = new DOCustomField { FieldSize = CustomFieldSize.Large };
            Assert.Equal(CustomFieldSize.Large, field.FieldSize);

            // A newly made field keeps Large, but switching its type to Number drops the size back
            // to Standard.
            field.FieldType = CustomFieldType.Number;

            Assert.Equal(CustomFieldSize.Standard, field.FieldSize);
        }

        [Fact]
        public void ErrorDescriptionNamesTheField()
        {
            Assert.Equal("Custom Field 'Serial' cannot be blank.", new DOCustomField { FieldDisplayName = "Serial" }.ErrorDescription);
            // With no display name, the message leaves out both the quoted name and its space.
            Assert.Equal("Custom Field cannot be blank.", new DOCustomField().ErrorDescription);
        }

        [Fact]
        public void ValuesAreNormalisedToTheFieldsType()
        {
            var number = new DOCustomFieldValue { CustomField = new DOCustomField { FieldType = CustomFieldType.Number } };
            number.Value = "1.50";
            // The stored text takes the double's own form, so the trailing zero is lost, and
            // ValueObj gives the double itself.
            Assert.Equal("1.5", number.Value);
            Assert.Equal(1.5, number.ValueObj);

            var yesNo = new DOCustomFieldValue { CustomField = new DOCustomField { FieldType = CustomFieldType.Yes_No } };
            yesNo.Value = "true";
            Assert.Equal("True", yesNo.Value);
        }

        [Fact]
        public void RequiredTextAndDateFieldsReportBlankValues()
        {
            var text = new DOCustomFieldValue { CustomField = new DOCustomField { FieldType = CustomFieldType.Text, FieldDisplayName = "Serial", IsRequired = true } };
            // A value made only of whitespace counts as blank for a required text field.
            text.Value = " ";
            Assert.Equal("Custom Field 'Serial' cannot be blank.", text["Value"]);
            Assert.False(text.IsValid);
            text.Value = "A1";
            Assert.Null(text.Error);
            Assert.True(text.IsValid);

            var date = new DOCustomFieldValue { CustomField = new DOCustomField { FieldType = CustomFieldType.Date, IsRequired = true } };
            // A required date is reported blank before Value is ever set, and also after Value is
            // set to an empty string.
            Assert.Equal("Custom Field cannot be blank.", date["Value"]);
            date.Value = "";
            Assert.Equal("Custom Field cannot be blank.", date["Value"]);
            Assert.False(date.IsValid);
            date.Value = "2024-02-29T00:00:00";
            Assert.Null(date["Value"]);

            var optional = new DOCustomFieldValue { CustomField = new DOCustomField { FieldType = CustomFieldType.Text } };
            // A blank value is an error only when IsRequired is set.
            optional.Value = "";
            Assert.Null(optional["Value"]);
            Assert.True(optional.IsValid);
        }
    }
}
