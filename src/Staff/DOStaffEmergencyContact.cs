/*
 * Holds one staff member's emergency contact as a serializable data object: two integer keys,
 * references to the linked contact details and staff member, and a dirty flag. Each property
 * setter returns early when the new value equals the stored one. Otherwise it stores the value and
 * passes a shared, pre-built change argument to NotifyPropertyChanged from the base class. The
 * integer key StaffMemberID and the StaffMember reference are stored independently, so setting one
 * leaves the other unchanged.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Mellelix.DataObjects.Staff
{
    [DataContract]
    public class DOStaffEmergencyContact : DOBase
    {
        #region StaffEmergencyContactID

        private int _staffEmergencyContactID;
        /// <summary>
        /// Built once for the type from a lambda that selects the property, and reused for every
        /// change notification instead of creating new arguments on each assignment.
        /// </summary>
        public static readonly PropertyChangedEventArgs _staffEmergencyContactIDEventArgs = InfObservableHelper.CreateArgs<DOStaffEmergencyContact>(x => x.StaffEmergencyContactID);

        [DataMember]
        public virtual int StaffEmergencyContactID
        {
            get
            {
                return _staffEmergencyContactID;
            }
            set
            {
                // Equal values return before notifying, so reassigning the current ID raises no
                // change event.
                if (_staffEmergencyContactID == value)
                {
                    return;
                }

                _staffEmergencyContactID = value;
                NotifyPropertyChanged(_staffEmergencyContactIDEventArgs);
            }
        }

        #endregion

        #region StaffMember ID

        private int _staffMemberID;
        public static readonly PropertyChangedEventArgs _staffMemberIDEventArgs = InfObservableHelper.CreateArgs<DOStaffEmergencyContact>(x => x.StaffMemberID);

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
        
        #endregion

        #region ContactDetail
        /// <summary>
        /// Property clarifying that the StaffEmergencyContact will be linked to the object ContactDetail.
        /// </summary>
        private DOContactDetail _contactDetail;
        public static readonly PropertyChangedEventArgs _contactDetailEventArgs = InfObservableHelper.CreateArgs<DOStaffEmergencyContact>(x => x.ContactDetail);

        [DataMember]
        public virtual DOContactDetail ContactDetail
        {
            get
            {
                return _contactDetail;
            }
            set
            {
                // For these object references the check passes when the same instance is assigned
                // again, so re-setting it stays silent; assigning null while the field already
                // holds null also returns here.
                if (_contactDetail == value)
                {
                    return;
                }

                _contactDetail = value;
                NotifyPropertyChanged(_contactDetailEventArgs);
            }
        }
        #endregion

        #region StaffMember
        /// <summary>
        /// Property clarifying that the StaffEmergencyContact will be linked to the object StaffMember.
        /// </summary>
        private DOStaffMember _staffMemeber;
        public static readonly PropertyChangedEventArgs _staffMemeberEventArgs = InfObservableHelper.CreateArgs<DOStaffEmergencyContact>(x => x.StaffMember);

        [DataMember]
        public virtual DOStaffMember StaffMember
        {
            get
            {
                return _staffMemeber;
            }
            set
            {
                if (_staffMemeber == value)
                {
                    return;
                }

                // Only this backing field changes; StaffMemberID keeps its previous value, so the
                // key and the reference can disagree until both are assigned.
                _staffMemeber = value;
                NotifyPropertyChanged(_staffMemeberEventArgs);
            }
        }
        #endregion

        #region IsDirty
        private bool _isDirty;
        public static readonly PropertyChangedEventArgs _isDirtyEventArgs = InfObservableHelper.CreateArgs<DOStaffEmergencyContact>(x => x.IsDirty);

        /// <summary>
        /// IsDirty allows programmers to verify whether this object contains changes or not and also allows them to reset the flag.
        /// </summary>
        [DataMember]
        public virtual bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            // None of the other setters in this class assign IsDirty, so the flag changes only
            // when code sets it directly, and clearing it raises a notification just as setting it
            // does.
            set
            {
                if (_isDirty == value)
                {
                    return;
                }

                _isDirty = value;
                NotifyPropertyChanged(_isDirtyEventArgs);
            }
        }
        #endregion
    }
}
