using System;

namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Values shared by the client, the service and the data objects.
    /// </summary>
    public static class GlobalConstants
    {
        /// <summary>
        /// The "no date" marker: earlier than any real date, and the earliest date the database keeps.
        /// </summary>
        public static readonly DateTime MinimumDate = new DateTime(1753, 1, 1);

        /// <summary>
        /// The open upper bound of a date range: later than any real date.
        /// </summary>
        public static readonly DateTime MaximumDate = new DateTime(9999, 12, 31);
    }
}
