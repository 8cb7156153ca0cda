/*
 * Holds a user record as a data-contract object. Its setters raise a change notification only when
 * the value actually changes, each passing a PropertyChangedEventArgs that is built once and kept
 * in a static field. AttributeMask is a bit field, and IsSysAdmin reads and writes its lowest bit
 * through two private helpers, so changing IsSysAdmin also changes AttributeMask. IsSuperUser,
 * IsPartner and IsMellelixStaffMember are recomputed from Username and UserID on every read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
	/// <summary>
       /// This object represents the properties and methods of a DOUser.
       /// </summary>
	[DataContract]
	public class DOUser: DOBase, IDOLock
	{
        #region Static PropertyChangedEventsArgs
            /// <summary>
            /// Each args object is built once when the type initializes. The expression x =&gt;
            /// x.UserID boxes the int, so the helper unwraps the Convert node and keeps only the
            /// name "UserID".
            /// </summary>
            public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.UserID);
            public static readonly PropertyChangedEventArgs _usernameEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.Username);
            public static readonly PropertyChangedEventArgs _passwordEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.Password);
            public static readonly PropertyChangedEventArgs _attributeMaskEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.AttributeMask);
            public static readonly PropertyChangedEventArgs _metaDataEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.MetaData);
            public static readonly PropertyChangedEventArgs _clearPasswordEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.ClearPassword);
            public static readonly PropertyChangedEventArgs _isSysAdminEventArgs = InfObservableHelper.CreateArgs<DOUser>(x => x.IsSysAdmin);
        #endregion

        #region Attributes & Properties

        private int _userID;
        [DataMember]
        public virtual int UserID
        {
            get { return _userID; }
            set
            {
                if (_userID == value) { return; }

                _userID = value;
                NotifyPropertyChanged(_userIDEventArgs);
            }
        }

        private string _username;
        [DataMember]
        public virtual string Username
        {
            get { return _username; }
            set
            {
                // String == compares by value, so assigning an equal but distinct string raises no
                // notification, and null to null also returns early.
                if (_username == value) { return; }

                _username = value;
                NotifyPropertyChanged(_usernameEventArgs);
            }
        }

        private string _password;
        [DataMember]
        public virtual string Password
        {
            get { return _password; }
            set
            {
                if (_password == value) { return; }

                _password = value;
                NotifyPropertyChanged(_passwordEventArgs);
            }
        }



        private int _attributeMask;
        [DataMember]
        public virtual int AttributeMask
        {
            get { return _attributeMask; }
            set
            {
                if (_attributeMask == value) { return; }

                _attributeMask = value;
                NotifyPropertyChanged(_attributeMaskEventArgs);
            }
        }

        
        private string _metaData;
        [DataMember]
        public virtual string MetaData
        {
            get { return _metaData; }
            set
            {
                if (_metaData == value) { return; }

                _metaData = value;
                NotifyPropertyChanged(_metaDataEventArgs);
            }
        }
          
        private string _lock;
        [DataMember]
        public virtual string Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }

        /// <summary>
        /// The array is built on each call and holds Username at index 0 and Password at index 1 as
        /// they are at that moment; later assignments do not alter an array already returned.
        /// </summary>
        public virtual object[] GetLockItems()
        {
            return new object[] { Username, Password };
        }

        private string _clearPassword;
        [DataMember]
        public virtual string ClearPassword
        {
            get { return _clearPassword; }
            set
            {
                if (_clearPassword == value) { return; }

                _clearPassword = value;
                NotifyPropertyChanged(_clearPasswordEventArgs);
            }
        }
        #endregion

        #region Enumerations
        private enum AttributeFlags
        {
            IsSysAdmin = 1
        }
        #endregion

        #region AttributeMask Flag Gets & Sets
        /// <summary>
        /// Gets the state of a specified flag within AttributeMask.
        /// </summary>
        /// <param name="attributeFlag">The flag of the attribute, to be retrieved.</param>
        /// <returns>A boolean value repesenting the state of the flag.</returns>
        private bool GetAttributeFlag(AttributeFlags attributeFlag)
        {
            // Any set bit of the flag makes the result true: with AttributeMask 5 (binary 101), 5
            // & 1 = 1, so IsSysAdmin reads true; with 4 it reads false.
            return ((AttributeMask & (int)attributeFlag) > 0);
        }

        /// <summary>
        /// Sets the state of a specified flag within AttributeMask.
        /// </summary>
        /// <param name="attributeFlag">The flag of the attribute to be changed.</param>
        /// <param name="flagValue">A boolean value to represent the new state of the flag.</param>
        private void SetAttributeFlag(AttributeFlags attributeFlag, bool flagValue)
        {
            // Setting ORs the bit in (4 | 1 = 5) and clearing ANDs with its complement (5 & ~1 =
            // 4), leaving other bits untouched; both go through the AttributeMask setter.
            if (flagValue)
                AttributeMask = AttributeMask | (int)attributeFlag;
            else
                AttributeMask = AttributeMask & ~(int)attributeFlag;
        }

        [DataMember]
        public virtual bool IsSysAdmin
        {
            get { return GetAttributeFlag(AttributeFlags.IsSysAdmin); }
            set
            {
                // When the bit does change, AttributeMask's notification is raised inside
                // SetAttributeFlag, and this one follows it.
                if (GetAttributeFlag(AttributeFlags.IsSysAdmin) == value) { return; }

                SetAttributeFlag(AttributeFlags.IsSysAdmin, value);
                NotifyPropertyChanged(_isSysAdminEventArgs);
            }
        }
        #endregion

        [DataMember]
        public virtual bool IsSuperUser
        {
            // True when Username is exactly "PARTNER" or begins with "INF.", and UserID is below
            // 10, so it equals IsPartner or IsMellelixStaffMember. For example, "INF.ADMIN" with
            // UserID 3 gives true, and with 12 gives false. A null Username yields false because
            // the null check comes first.
            get { return (Username != null && (Username.Equals("PARTNER") || Username.StartsWith("INF.")) && UserID < 10); }
            // The setter discards its value, so neither assignment nor deserialization changes the
            // result, which always comes from Username and UserID.
            set { }
        }

        [DataMember]
        public virtual bool IsPartner
        {
            // Equals is an exact, case-sensitive match, so "partner" does not qualify; zero and
            // negative IDs pass the below-10 test.
            get { return (Username != null && Username.Equals("PARTNER") && UserID < 10); }
            set { }
        }

        [DataMember]
        public virtual bool IsMellelixStaffMember
        {
            get { return (Username != null && Username.StartsWith("INF.") && UserID < 10); }
            set { }
        }
    }
    
}
