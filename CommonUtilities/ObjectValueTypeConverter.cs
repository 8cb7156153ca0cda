using System;
using System.Globalization;

namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Converts the values of settings, preferences and custom fields to and from the text in
    /// which they are stored.
    /// </summary>
    public static class ObjectValueTypeConverter
    {
        /// <summary>
        /// Reads stored text as a value of exactly the given type. Blank text gives the type's
        /// default, and GlobalConstants.MinimumDate for a DateTime.
        /// </summary>
        public static object GetObjectFromString(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            if (string.IsNullOrWhiteSpace(text))
            {
                if (type == typeof(DateTime))
                    return GlobalConstants.MinimumDate;
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type.IsEnum)
                return Enum.Parse(type, text.Trim());
            if (type == typeof(DateTime))
                return GlobalFunctions.ParseSystemDateTime(text.Trim());
            return Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes a value as text that GetObjectFromString reads back to an equal value.
        /// </summary>
        public static string ConvertToString(object value)
        {
            if (value == null)
                return null;
            if (value is DateTime)
                return ((DateTime)value).ToString(GlobalFunctions.SystemDateTimeFormat, CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
