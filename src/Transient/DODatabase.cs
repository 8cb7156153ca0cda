/*
 * Describes a database reached through a service, identified by names and numeric keys, and
 * provides a comparer that orders such entries by their display label.
 */
namespace Mellelix.DataObjects.Transient
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class DatabaseDisplayNameComparer : IComparer<DODatabase>
    {
        public int Compare(DODatabase databaseX, DODatabase databaseY)
        {
            int result = 0;
            
            // If either argument is null the result is 0, so a null ranks equal to every entry
            // rather than first or last.
            if (databaseX != null && databaseY != null)
            {
                result = databaseX.DisplayName.CompareTo(databaseY.DisplayName);
            }
            
            return result;
        }
    }

    [DataContract]
    public class DODatabase
    {
        public DODatabase(string databaseName, int databaseKey, string physicalDatabaseName)
        {
            DatabaseName = databaseName;
            DatabaseKey = databaseKey;
            PhysicalDatabaseName = physicalDatabaseName;
        }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public int ServiceKey { get; set; }

        [DataMember]
        public string ServiceVersion { get; set; }

        [DataMember]
        public string DatabaseName { set; get; }

        [DataMember]
        public int DatabaseKey { private set; get; }

        [DataMember]
        public string PhysicalDatabaseName { private set; get; }

        /// <summary>
        /// Example: ServiceKey 1 and DatabaseKey 2 give 4294967298. The uint cast stops a negative
        /// DatabaseKey from sign-extending over the service half, so DatabaseKey -1 sets only the
        /// low 32 bits.
        /// </summary>
        public long CompoundKey
        {
            // The service key fills the high 32 bits and the database key the low 32, so each pair
            // of keys gives its own value.
            get { return ((long)this.ServiceKey << 32) | (uint)this.DatabaseKey; }
        }

        public string DisplayName
        {
            // With ServiceName "S" and DatabaseName "D" the label is "S - D", and a null or empty
            // ServiceName leaves just "D".
            get {return string.IsNullOrEmpty(this.ServiceName) ? this.DatabaseName : this.ServiceName + " - " +this.DatabaseName;  } 
        }
    }
}
