/*
 * Carries the shared fields of a staff member record: a numeric ID, a staff code, first and last
 * names, a default location ID and an optional contact detail. The scalar setters follow one
 * pattern: return early when the value is unchanged, otherwise store it and raise a change
 * notification with precomputed static arguments. ContactDetail differs, because it stores without
 * notifying. FullName is computed on each read, from ContactDetail when one is attached and
 * otherwise from the object's own name fields.
 */
namespace Mellelix.DataObjects.Staff
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Helpers;

    [DataContract]
    public class DOStaffMemberBase : DOBase
    {
        private int _staffMemberID;
        public static readonly PropertyChangedEventArgs _staffMemberIDEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBase>(x => x.StaffMemberID);
        
		[DataMember]
        public virtual int StaffMemberID
	    {
	        get
	        {
	            return _staffMemberID;
	        }

	        set
	        {
	            if (_staffMemberID == value)
	            {
	                return;
	            }

	            _staffMemberID = value;
	            NotifyPropertyChanged(_staffMemberIDEventArgs);
	        }
	    }
        
        private string _staffCode;
        public static readonly PropertyChangedEventArgs _staffCodeEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBase>(x => x.StaffCode);
        
		[DataMember]
        public virtual string StaffCode
	    {
	        get
	        {
	            return _staffCode;
	        }

	        set
	        {
	            // String == compares content, so assigning an equal string held in a different
	            // instance raises no notification, while null and empty count as different.
	            if (_staffCode == value)
	            {
	                return;
	            }

	            _staffCode = value;
	            NotifyPropertyChanged(_staffCodeEventArgs);
	        }
	    }
        
        private string _firstName;
        public static readonly PropertyChangedEventArgs _firstNameEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBase>(x => x.FirstName);
        
		[DataMember]
        public virtual string FirstName
	    {
	        get
	        {
	            return _firstName;
	        }

	        set
	        {
	            if (_firstName == value)
	            {
	                return;
	            }

	            _firstName = value;
	            NotifyPropertyChanged(_firstNameEventArgs);
	        }
	    }
        
        private string _lastName;
        public static readonly PropertyChangedEventArgs _lastNameEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBase>(x => x.LastName);
        
		[DataMember]
        public virtual string LastName
	    {
	        get
	        {
	            return _lastName;
	        }

	        set
	        {
	            if (_lastName == value)
	            {
	                return;
	            }

	            _lastName = value;
	            NotifyPropertyChanged(_lastNameEventArgs);
	        }
	    }
        
        private int _defaultLocationID;
        public static readonly PropertyChangedEventArgs _defaultLocationIDEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBase>(x => x.DefaultLocationID);
        
		[DataMember]
        public virtual int DefaultLocationID
	    {
	        get
	        {
	            return _defaultLocationID;
	        }

	        set
	        {
	            if (_defaultLocationID == value)
	            {
	                return;
	            }

	            _defaultLocationID = value;
	            NotifyPropertyChanged(_defaultLocationIDEventArgs);
	        }
	    }
        
        private DOContactDetail _contactDetail;
        
		[DataMember]
        public virtual DOContactDetail ContactDetail
	    {
	        get
	        {
	            return _contactDetail;
	        }

	        // Unlike the other properties, this setter raises no change notification, so bindings
	        // are not told that the source FullName reads from has changed.
	        set
	        {
	            _contactDetail = value;
	        }
	    }
        #region Constructors

        public DOStaffMemberBase()
        {
        }

        #endregion

        #region Publics

        ///<summary>
        /// FullName == (CotactDetail == null) ? FirstName + LastName : ContactDetail.FirstName + Contactdetail.LastName.
        /// A setter has been added please only use it for Bindings, make sure that FirstName, and LastName are properly populated after if needed.
        ///</summary>
        public virtual string FullName
        {
            get
            {
                // When ContactDetail is present, its names are used even if they are empty, and
                // the object's own FirstName and LastName are ignored. The space goes in only when
                // both parts are non-empty, and string.Format prints null as empty: first "X" and
                // last "Y" give "X Y", first "X" with last null gives "X", and both null give an
                // empty string.
                return ContactDetail == null
                            ? string.Format("{0}{1}{2}", FirstName, !String.IsNullOrEmpty(FirstName) && !String.IsNullOrEmpty(LastName) ? " " : String.Empty, LastName)
                            : string.Format("{0}{1}{2}", ContactDetail.FirstName, !String.IsNullOrEmpty(ContactDetail.FirstName) && !String.IsNullOrEmpty(ContactDetail.LastName) ? " " : String.Empty, ContactDetail.LastName);
            }
            // Assigned values are discarded, so a later read still recomputes the result from the
            // name fields.
            set
            {
            }
        }

        #endregion
    }
}
