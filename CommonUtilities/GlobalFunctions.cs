using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Formatting and parsing helpers shared by the client, the service and the data objects.
    /// </summary>
    public static class GlobalFunctions
    {
        #region Fields

        /// <summary>
        /// The one format in which the system writes and reads dates as text.
        /// </summary>
        internal const string SystemDateTimeFormat = "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF";

        /// <summary>
        /// The mask used for a country that has no entry below; it takes up to 14 digits.
        /// </summary>
        private const string DefaultPhoneMask = "##############";

        /// <summary>
        /// Phone masks by country name: the first for a fixed line, the second for a mobile.
        /// </summary>
        private static readonly Dictionary<string, string[]> _phoneMasks = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "New Zealand", new[] { "(##) ###-####", "(###) ###-####" } },
            { "Australia", new[] { "(##) ####-####", "####-###-###" } },
            { "United Kingdom", new[] { "##### ######", "##### ######" } },
            { "United States", new[] { "(###) ###-####", "(###) ###-####" } },
        };

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads a date written in the system date-time format.
        /// </summary>
        public static DateTime ParseSystemDateTime(string text)
        {
            return DateTime.ParseExact(text, SystemDateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        /// <summary>
        /// The mask for a phone number of the given type in the given country: one '#' per digit.
        /// </summary>
        public static string GetPhoneMask(string countryName, PhoneType type)
        {
            string[] masks;
            if (string.IsNullOrWhiteSpace(countryName) || !_phoneMasks.TryGetValue(countryName.Trim(), out masks))
                return DefaultPhoneMask;
            return (type == PhoneType.Mobile || type == PhoneType.HomeMobile) ? masks[1] : masks[0];
        }

        /// <summary>
        /// Lays the digits of a phone number into the country's mask. Mask characters other than '#'
        /// are copied while digits remain, and digits beyond the mask are appended.
        /// </summary>
        public static string FormatPhoneNumberForDisplay(string countryName, PhoneType type, string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                return string.Empty;

            List<char> digits = new List<char>();
            foreach (char c in number)
                if (char.IsDigit(c)) digits.Add(c);

            StringBuilder display = new StringBuilder();
            int next = 0;
            foreach (char m in GetPhoneMask(countryName, type))
            {
                if (next >= digits.Count)
                    break;
                display.Append(m == '#' ? digits[next++] : m);
            }
            for (; next < digits.Count; next++)
                display.Append(digits[next]);
            return display.ToString();
        }

        #endregion
    }
}
