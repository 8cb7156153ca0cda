/*
 * Holds a staff member record as a data-contract object: scalar properties grouped under
 * DOContactDetail and DOStaffMemberBase headings, plus note, emergency-contact, resource and
 * custom-field lists. Most setters return early when the new value equals the stored one, and
 * otherwise pass a static, once-built PropertyChangedEventArgs to NotifyPropertyChanged. For the
 * list properties that comparison is by reference, so replacing a list notifies while adding to or
 * removing from the existing list does not. HasUser and User are plain stored values with no
 * notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Staff
{
    /// <summary>
    /// With DataContract, only the properties marked DataMember are serialized. KnownType registers
    /// DONoteValue with the data-contract serializer for this contract.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DONoteValue))]
    public class DOStaffMember : DOStaffMemberBase
    {
        #region Static PropertyChangedEventsArgs
        #region Inherited
        #region DOContactDetail
        /// <summary>
        /// Only the property name is kept, so args built from DOContactDetail's ContactDetailID
        /// carry the same name, "ContactDetailID", as the property in this class.
        /// </summary>
        public static readonly PropertyChangedEventArgs _contactDetailIDEventArgs = InfObservableHelper.CreateArgs<DOContactDetail>(x => x.ContactDetailID);
        #endregion
        #region DOStaffMemberBase
        public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.UserID);
        public static readonly PropertyChangedEventArgs _isReadOnlyEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.IsReadOnly);
        public static readonly PropertyChangedEventArgs _isPOSUserEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.IsPOSUser);
        public static readonly PropertyChangedEventArgs _isJobManagementUserEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.IsJobManagementUser);
        public static readonly PropertyChangedEventArgs _startDateEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.StartDate);
        public static readonly PropertyChangedEventArgs _finishDateEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.FinishDate);
        public static readonly PropertyChangedEventArgs _departmentIDEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.DepartmentID);
        #endregion
        #endregion
        #region Local
        public static readonly PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.Notes);
        public static readonly PropertyChangedEventArgs _emergencyContactsEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.EmergencyContacts);
        public static readonly PropertyChangedEventArgs _thumbnailsEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.Thumbnails);
        public static readonly PropertyChangedEventArgs _documentsEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.Documents);
        /// <summary>
        /// The notification name is taken from the property SignaturesRtf, not from this field's
        /// name, so listeners see "SignaturesRtf".
        /// </summary>
        public static readonly PropertyChangedEventArgs _signaturesRTFEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.SignaturesRtf);
        public static readonly PropertyChangedEventArgs _customFieldsEventArgs = InfObservableHelper.CreateArgs<DOStaffMember>(x => x.CustomFields);
        #endregion
        #endregion

        #region Inherited Attributes & Properties
        #region DOContactDetail
        private int _contactDetailID;
        [DataMember]
        public virtual int ContactDetailID
        {
            get { return _contactDetailID; }
            set
            {
                if (_contactDetailID == value) { return; }

                _contactDetailID = value;
                NotifyPropertyChanged(_contactDetailIDEventArgs);
            }

        }
        #endregion

        #region DOStaffMemberBase
        private int _userID;
        [DataMember]
        public virtual int UserID
        {
            get { return _userID; }
            set
            {
                // This UserID is a stored int with its own args; it is not read from User, and
                // assigning User leaves it unchanged.
                if (_userID == value) { return; }

                _userID = value;
                NotifyPropertyChanged(_userIDEventArgs);
            }
        }

        private bool _isReadOnly;
        [DataMember]
        public virtual bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                if (_isReadOnly == value) { return; }

                _isReadOnly = value;
                NotifyPropertyChanged(_isReadOnlyEventArgs);
            }
        }

        private bool _isPOSUser;
        [DataMember]
        public virtual bool IsPOSUser
        {
            get { return _isPOSUser; }
            set
            {
                if (_isPOSUser == value) { return; }

                _isPOSUser = value;
                NotifyPropertyChanged(_isPOSUserEventArgs);
            }
        }

        private bool _isJobManagementUser;
        [DataMember]
        public virtual bool IsJobManagementUser
        {
            get { return _isJobManagementUser; }
            set
            {
                if (_isJobManagementUser == value) { return; }

                _isJobManagementUser = value;
                NotifyPropertyChanged(_isJobManagementUserEventArgs);
            }
        }

        private DateTime _startDate;
        [DataMember]
        public virtual DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // returns early without notifying.
                if (_startDate == value) { return; }

                _startDate = value;
                NotifyPropertyChanged(_startDateEventArgs);
            }
        }

        private DateTime _finishDate;
        [DataMember]
        public virtual DateTime FinishDate
        {
            get { return _finishDate; }
            set
            {
                if (_finishDate == value) { return; }

                _finishDate = value;
                NotifyPropertyChanged(_finishDateEventArgs);
            }
        }

        private int _departmentID;
        [DataMember]
        public virtual int DepartmentID
        {
            get { return _departmentID; }
            set
            {
                if (_departmentID == value) { return; }

                _departmentID = value;
                NotifyPropertyChanged(_departmentIDEventArgs);
            }
        }
        #endregion
        #endregion
        #region Local Attributes & Properties

        /// <summary>
        /// The field starts as an empty list when the object is constructed, so Notes reads
        /// non-null until a setter stores null. Instances created by the data-contract serializer
        /// do not run field initializers.
        /// </summary>
        private IList<DONoteValue> _notes = new List<DONoteValue>();

        [DataMember]
        public virtual IList<DONoteValue> Notes
        {
            get { return _notes; }
            set
            {
                // The comparison is by reference: assigning a new list with the same items still
                // notifies, while Add or Remove on the current list raises nothing.
                if (_notes == value) { return; }

                _notes = value;
                NotifyPropertyChanged(_notesEventArgs);
            }
        }

        private IList<DOStaffEmergencyContact> _emergencyContacts = new List<DOStaffEmergencyContact>();
        [DataMember]
        public virtual IList<DOStaffEmergencyContact> EmergencyContacts
        {
            get { return _emergencyContacts; }
            set
            {
                // No equality check precedes the assignment, so every set, even of the same list,
                // raises the EmergencyContacts notification.
                _emergencyContacts = value;
                NotifyPropertyChanged(_emergencyContactsEventArgs);
            }
        }

        private List<DOResource> _thumbnails = new List<DOResource>();
        [DataMember]
        public virtual List<DOResource> Thumbnails
        {
            get { return _thumbnails; }
            set
            {
                // Thumbnails and Documents are List<DOResource> rather than IList, but the same
                // reference comparison decides whether to notify.
                if (_thumbnails == value) { return; }

                _thumbnails = value;
                NotifyPropertyChanged(_thumbnailsEventArgs);
            }
        }

        private List<DOResource> _documents = new List<DOResource>();
        [DataMember]
        public virtual List<DOResource> Documents
        {
            get { return _documents; }
            set
            {
                if (_documents == value) { return; }

                _documents = value;
                NotifyPropertyChanged(_documentsEventArgs);
            }
        }

        /// <summary>
        /// Unlike Thumbnails and Documents, this field has no initializer, so SignaturesRtf reads
        /// null until it is assigned.
        /// </summary>
        private List<DOResource> _signaturesRTF;
        [DataMember]
        public virtual List<DOResource> SignaturesRtf
        {
            get { return _signaturesRTF; }
            set
            {
                if (_signaturesRTF == value) { return; }
                _signaturesRTF = value;
                NotifyPropertyChanged(_signaturesRTFEventArgs);
            }
        }

        /// <summary>
        /// HasUser is a separate stored flag; assigning User does not change it, and neither
        /// property raises a change notification.
        /// </summary>
        [DataMember]
        public virtual bool HasUser
        {
            get { return _hasUser; }
            set { _hasUser = value; }
        }

        [DataMember]
        public virtual DOUser User
        {
            get
            {
                // The getter returns the stored reference, so edits made through User change that
                // DOUser instance and raise DOUser's own notifications, not this object's.
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        private bool _hasUser;
        private DOUser _user;

        /// <summary>
        /// Starts empty like Notes, and its setter uses the same reference comparison as the other
        /// list setters.
        /// </summary>
        private IList<DOCustomFieldValue> _customFields = new List<DOCustomFieldValue>();
        [DataMember]
        public virtual IList<DOCustomFieldValue> CustomFields
        {
            get { return _customFields; }
            set
            {
                if (_customFields == value) { return; }

                _customFields = value;
                NotifyPropertyChanged(_customFieldsEventArgs);
            }
        }
        #endregion
    }
}
