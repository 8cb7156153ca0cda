/*
 * Holds one staff member's contact and employment record as an object that can be bound and
 * serialized, and that raises a change notification whenever a property receives a different
 * value. Every property follows one pattern. A private backing field holds the value. The setter
 * compares, stores, and then calls NotifyPropertyChanged with a static event-args instance created
 * once for the type. The phone and fax setters also build a formatted display string from the raw
 * number and the current CountryName, and assign it through the matching display property, which
 * raises its own notification first. HasLoginPermission and IsReadOnlyDisplay compute what their
 * getters return from UserID and IsReadOnly rather than from their backing fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Staff
{
    /// <summary>
    /// Under DataContract, serialization is opt-in: only members marked DataMember travel with the
    /// contract. The phone and fax display properties are therefore left out, and they get their
    /// values only from the raw number setters on whichever side those setters run.
    /// </summary>
    [DataContract]
    public class DOStaffResult : DOStaffMemberBase, IDOCustomFieldDisplay
    {
        #region Property ContactDetailID
        /// <summary>
        /// Starts at zero until the setter assigns a value; the other int properties below start
        /// the same way.
        /// </summary>
        private int _contactDetailID;
        [DataMember]
        public virtual int ContactDetailID
        {
            get
            {
                return this._contactDetailID;
            }
            set
            {
                // The inequality guard stops a repeated assignment of the same value from raising
                // a notification, so a binding that writes back an unchanged value sets off no
                // handlers. Every setter in this class uses the same guard.
                if (_contactDetailID != value)
                {
                    _contactDetailID = value;
                    // The field is written before the notification, so a handler that reads
                    // ContactDetailID back sees the new value; every setter in this class keeps
                    // that order.
                    NotifyPropertyChanged(_contactDetailIDEventArgs);
                }
            }
        }

        /// <summary>
        /// Created once when the type initializes and reused for every ContactDetailID change, so
        /// raising a notification allocates no new event-args object. The lambda refers to the
        /// property as a member access rather than as a literal name.
        /// </summary>
        public static readonly PropertyChangedEventArgs _contactDetailIDEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.ContactDetailID);
        #endregion

        #region Property UserID
        /// <summary>
        /// UserID also drives HasLoginPermission below: any value above zero makes that property
        /// read as "Yes".
        /// </summary>
        private int _userID;
        [DataMember]
        public virtual int UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if (_userID != value)
                {
                    _userID = value;
                    NotifyPropertyChanged(_userIDEventArgs);
                }
            }
        }

        /// <summary>
        /// Each static args field belongs to exactly one property, so passing a different one to
        /// NotifyPropertyChanged would report a change under the wrong property.
        /// </summary>
        public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.UserID);
        #endregion

        #region Property StartDate
        /// <summary>
        /// DateTime is a value type, so an unassigned StartDate holds DateTime.MinValue rather than
        /// null; FinishDate and DateOfBirth behave the same way. The != check compares the tick
        /// value and not the Kind, so a change only in the time of day still counts as a change.
        /// </summary>
        private DateTime _startDate;
        [DataMember]
        public virtual DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    NotifyPropertyChanged(_startDateEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _startDateEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.StartDate);
        #endregion

        #region Property FinishDate
        /// <summary>
        /// No rule here ties FinishDate to StartDate; the setter accepts any DateTime, including
        /// one earlier than StartDate.
        /// </summary>
        private DateTime _finishDate;
        [DataMember]
        public virtual DateTime FinishDate
        {
            get
            {
                return this._finishDate;
            }
            set
            {
                if (_finishDate != value)
                {
                    _finishDate = value;
                    NotifyPropertyChanged(_finishDateEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _finishDateEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.FinishDate);
        #endregion

        #region Property Title
        /// <summary>
        /// Title is an int, not text; the setter accepts any integer, and zero is its unset value.
        /// </summary>
        private int _title;
        [DataMember]
        public virtual int Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    NotifyPropertyChanged(_titleEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _titleEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.Title);
        #endregion

        #region Property PreferredName
        /// <summary>
        /// For strings, != compares contents, not references, so assigning an equal string built
        /// elsewhere raises no notification. Null and an empty string count as different, so going
        /// from null to "" does notify.
        /// </summary>
        private string _preferredName;
        [DataMember]
        public virtual string PreferredName
        {
            get
            {
                return this._preferredName;
            }
            set
            {
                if (_preferredName != value)
                {
                    _preferredName = value;
                    NotifyPropertyChanged(_preferredNameEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _preferredNameEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PreferredName);
        #endregion

        #region Property Position
        /// <summary>
        /// Position is free text with no lookup or validation in this class.
        /// </summary>
        private string _position;
        [DataMember]
        public virtual string Position
        {
            get
            {
                return this._position;
            }
            set
            {
                if (_position != value)
                {
                    _position = value;
                    NotifyPropertyChanged(_positionEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _positionEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.Position);
        #endregion

        #region Property DateOfBirth
        /// <summary>
        /// Like the other dates, DateOfBirth has no range check, so MinValue or a future date is
        /// stored as given.
        /// </summary>
        private DateTime _dateOfBirth;
        [DataMember]
        public virtual DateTime DateOfBirth
        {
            get
            {
                return this._dateOfBirth;
            }
            set
            {
                if (_dateOfBirth != value)
                {
                    _dateOfBirth = value;
                    NotifyPropertyChanged(_dateOfBirthEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _dateOfBirthEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.DateOfBirth);
        #endregion

        #region Property StreetNumber
        /// <summary>
        /// StreetNumber is held as text, so values with letters or ranges pass through unchanged;
        /// no parsing happens here.
        /// </summary>
        private string _streetNumber;
        [DataMember]
        public virtual string StreetNumber
        {
            get
            {
                return this._streetNumber;
            }
            set
            {
                if (_streetNumber != value)
                {
                    _streetNumber = value;
                    NotifyPropertyChanged(_streetNumberEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _streetNumberEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.StreetNumber);
        #endregion

        #region Property Address1
        private string _address1;
        [DataMember]
        public virtual string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    NotifyPropertyChanged(_address1EventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _address1EventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.Address1);
        #endregion

        #region Property Address2
        /// <summary>
        /// Address1 and Address2 are independent; setting one never changes the other.
        /// </summary>
        private string _address2;
        [DataMember]
        public virtual string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    NotifyPropertyChanged(_address2EventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _address2EventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.Address2);
        #endregion

        #region Property Suburb
        private string _suburb;
        [DataMember]
        public virtual string Suburb
        {
            get
            {
                return this._suburb;
            }
            set
            {
                if (_suburb != value)
                {
                    _suburb = value;
                    NotifyPropertyChanged(_suburbEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _suburbEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.Suburb);
        #endregion

        #region Property City
        private string _city;
        [DataMember]
        public virtual string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    NotifyPropertyChanged(_cityEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _cityEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.City);
        #endregion

        #region Property PostCode
        /// <summary>
        /// PostCode is kept as free text with no format check.
        /// </summary>
        private string _postCode;
        [DataMember]
        public virtual string PostCode
        {
            get
            {
                return this._postCode;
            }
            set
            {
                if (_postCode != value)
                {
                    _postCode = value;
                    // The args in _postcodeEventArgs were built from a lambda that selects
                    // PostCode, so listeners see a PostCode change despite the different casing in
                    // the field name.
                    NotifyPropertyChanged(_postcodeEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _postcodeEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PostCode);
        #endregion

        #region Property CountryID
        /// <summary>
        /// CountryID and CountryName are stored separately and neither setter updates the other;
        /// only CountryName feeds the phone formatting.
        /// </summary>
        private int _countryID;
        [DataMember]
        public virtual int CountryID
        {
            get
            {
                return this._countryID;
            }
            set
            {
                if (_countryID != value)
                {
                    _countryID = value;
                    NotifyPropertyChanged(_countryIDEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _countryIDEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.CountryID);
        #endregion

        #region Property CountryName
        /// <summary>
        /// The phone and fax setters read CountryName at the moment they run. CountryName must
        /// therefore hold its final value before those numbers are assigned if the display strings
        /// are to use it.
        /// </summary>
        private string _countryName;
        [DataMember]
        public virtual string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                // Changing CountryName raises only its own notification. Display strings already
                // built by earlier phone assignments keep the formatting they were given.
                if (_countryName != value)
                {
                    _countryName = value;
                    NotifyPropertyChanged(_countryNameEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _countryNameEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.CountryName);
        #endregion

        #region Property PhoneHome
        /// <summary>
        /// Raw number as supplied; its formatted form lives in PhoneHomeDisplay.
        /// </summary>
        private string _phoneHome;
        [DataMember]
        public virtual string PhoneHome
        {
            get
            {
                return this._phoneHome;
            }
            set
            {
                // The display string is recalculated only when the raw number actually changes.
                // Reassigning the same number leaves the old display value in place, even if
                // CountryName has changed since.
                if (_phoneHome != value)
                {
                    _phoneHome = value;
                    // The derived string goes through the PhoneHomeDisplay setter rather than the
                    // field, so that setter's own guard and notification apply. Because this runs
                    // before the PhoneHome notification, a handler reacting to PhoneHome already
                    // finds the new display value. When a new number formats to a different
                    // string, listeners get PhoneHomeDisplay's notification first and then
                    // PhoneHome's.
                    this.PhoneHomeDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Home, _phoneHome);
                    NotifyPropertyChanged(_phoneHomeEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneHomeEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneHome);
        #endregion

        #region Property PhoneHomeDisplay
        /// <summary>
        /// Not a DataMember, so this value is derived rather than carried by the contract. It can
        /// also be assigned directly, and such a value stays until the next different PhoneHome
        /// assignment overwrites it.
        /// </summary>
        private string _phoneHomeDisplay;
        public virtual string PhoneHomeDisplay
        {
            get
            {
                return this._phoneHomeDisplay;
            }
            set
            {
                if (_phoneHomeDisplay != value)
                {
                    _phoneHomeDisplay = value;
                    NotifyPropertyChanged(_phoneHomeDisplayEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneHomeDisplayEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneHomeDisplay);
        #endregion

        #region Property PhoneHomeMobile
        private string _phoneHomeMobile;
        [DataMember]
        public virtual string PhoneHomeMobile
        {
            get
            {
                return this._phoneHomeMobile;
            }
            set
            {
                if (_phoneHomeMobile != value)
                {
                    _phoneHomeMobile = value;
                    // The home mobile and the business mobile both pass PhoneType.Mobile, so they
                    // are formatted alike; only the source property and the display target differ.
                    this.PhoneHomeMobileDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Mobile, _phoneHomeMobile);
                    NotifyPropertyChanged(_phoneHomeMobileEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneHomeMobileEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneHomeMobile);
        #endregion

        #region Property PhoneHomeMobileDisplay
        private string _phoneHomeMobileDisplay;
        public virtual string PhoneHomeMobileDisplay
        {
            get
            {
                return this._phoneHomeMobileDisplay;
            }
            set
            {
                if (_phoneHomeMobileDisplay != value)
                {
                    _phoneHomeMobileDisplay = value;
                    NotifyPropertyChanged(_phoneHomeMobileDisplayEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneHomeMobileDisplayEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneHomeMobileDisplay);
        #endregion

        #region Property PhoneBusiness
        /// <summary>
        /// Raw business number; PhoneBusinessDisplay receives its formatted form.
        /// </summary>
        private string _phoneBusiness;
        [DataMember]
        public virtual string PhoneBusiness
        {
            get
            {
                return this._phoneBusiness;
            }
            set
            {
                if (_phoneBusiness != value)
                {
                    _phoneBusiness = value;
                    // The business landline uses PhoneType.Business, unlike PhoneBusinessMobile
                    // below, which uses Mobile.
                    this.PhoneBusinessDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Business, _phoneBusiness);
                    NotifyPropertyChanged(_phoneBusinessEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneBusinessEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneBusiness);
        #endregion

        #region Property PhoneBusinessDisplay
        private string _phoneBusinessDisplay;
        public virtual string PhoneBusinessDisplay
        {
            get
            {
                return this._phoneBusinessDisplay;
            }
            set
            {
                if (_phoneBusinessDisplay != value)
                {
                    _phoneBusinessDisplay = value;
                    NotifyPropertyChanged(_phoneBusinessDisplayEventArgs);
                }
            }
        }
        /// <summary>
        /// Built once for the type, like the other args fields, and reused on each
        /// PhoneBusinessDisplay change.
        /// </summary>
        public static readonly PropertyChangedEventArgs _phoneBusinessDisplayEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneBusinessDisplay);
        #endregion

        #region Property PhoneBusinessMobile
        private string _phoneBusinessMobile;
        [DataMember]
        public virtual string PhoneBusinessMobile
        {
            get
            {
                return this._phoneBusinessMobile;
            }
            set
            {
                if (_phoneBusinessMobile != value)
                {
                    _phoneBusinessMobile = value;
                    // Same order as the other phone setters: the field, then the display value
                    // through its setter, then this property's notification.
                    this.PhoneBusinessMobileDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Mobile, _phoneBusinessMobile);
                    NotifyPropertyChanged(_phoneBusinessMobileEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneBusinessMobileEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneBusinessMobile);
        #endregion

        #region Property PhoneBusinessMobileDisplay
        private string _phoneBusinessMobileDisplay;
        public virtual string PhoneBusinessMobileDisplay
        {
            get
            {
                return this._phoneBusinessMobileDisplay;
            }
            set
            {
                if (_phoneBusinessMobileDisplay != value)
                {
                    _phoneBusinessMobileDisplay = value;
                    NotifyPropertyChanged(_phoneBusinessMobileDisplayEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _phoneBusinessMobileDisplayEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.PhoneBusinessMobileDisplay);
        #endregion

        #region Property EmailPersonal
        /// <summary>
        /// Email addresses are stored as given; unlike the phone numbers they get no display
        /// counterpart or formatting.
        /// </summary>
        private string _emailPersonal;
        [DataMember]
        public virtual string EmailPersonal
        {
            get
            {
                return this._emailPersonal;
            }
            set
            {
                if (_emailPersonal != value)
                {
                    _emailPersonal = value;
                    NotifyPropertyChanged(_emailPersonalEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _emailPersonalEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.EmailPersonal);
        #endregion

        #region Property EmailBusiness
        private string _emailBusiness;
        [DataMember]
        public virtual string EmailBusiness
        {
            get
            {
                return this._emailBusiness;
            }
            set
            {
                if (_emailBusiness != value)
                {
                    _emailBusiness = value;
                    NotifyPropertyChanged(_emailBusinessEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _emailBusinessEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.EmailBusiness);
        #endregion

        #region Property Fax
        /// <summary>
        /// Fax follows the phone pattern with PhoneType.Fax and feeds FaxDisplay.
        /// </summary>
        private string _fax;
        [DataMember]
        public virtual string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    this.FaxDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Fax, _fax);
                    NotifyPropertyChanged(_faxEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _faxEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.Fax);
        #endregion

        #region Property FaxDisplay
        /// <summary>
        /// Like the other display properties, FaxDisplay has no DataMember and is filled by the Fax
        /// setter.
        /// </summary>
        private string _faxDisplay;
        public virtual string FaxDisplay
        {
            get
            {
                return this._faxDisplay;
            }
            set
            {
                if (_faxDisplay != value)
                {
                    _faxDisplay = value;
                    NotifyPropertyChanged(_faxDisplayEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _faxDisplayEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.FaxDisplay);
        #endregion

        #region Property VoIP
        /// <summary>
        /// VoIP is stored raw and, unlike the phone and fax numbers, is not formatted into a
        /// display property.
        /// </summary>
        private string _voIP;
        [DataMember]
        public virtual string VoIP
        {
            get
            {
                return this._voIP;
            }
            set
            {
                if (_voIP != value)
                {
                    _voIP = value;
                    NotifyPropertyChanged(_voIPEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _voIPEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.VoIP);
        #endregion

        #region Property HasLoginPermission
        /// <summary>
        /// Marked as a DataMember, so the value sent on serialization is the "Yes" or "No" text the
        /// getter computes.
        /// </summary>
        private string _hasLoginPermission;
        [DataMember]
        public virtual string HasLoginPermission
        {
            get
            {
                // The result depends only on UserID. Any positive id gives "Yes", while zero (the
                // unset value) or a negative id gives "No". For example, UserID 17 reads as "Yes"
                // and UserID 0 reads as "No".
                if (this.UserID > 0)
                {
                    return "Yes";
                }
                return "No";
            }
            // The guard compares the incoming text with the last assigned text, not with the value
            // the getter returns. An assignment therefore notifies whenever it differs from the
            // previous assignment.
            set
            {
                if (_hasLoginPermission != value)
                {
                    _hasLoginPermission = value;
                    NotifyPropertyChanged(_hasLoginPermissionEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _hasLoginPermissionEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.HasLoginPermission);
        #endregion

        #region Property IsReadOnly
        /// <summary>
        /// IsReadOnlyDisplay derives its text from this flag each time it is read.
        /// </summary>
        private bool _isReadOnly;
        [DataMember]
        public virtual bool IsReadOnly
        {
            get
            {
                return this._isReadOnly;
            }
            set
            {
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    NotifyPropertyChanged(_isReadOnlyEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _isReadOnlyEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.IsReadOnly);
        #endregion

        #region Property IsReadOnlyDisplay
        private string _isReadOnlyDisplay;
        [DataMember]
        public virtual string IsReadOnlyDisplay
        {
            get
            {
                // Returns "Read Only" when IsReadOnly is true and an empty string otherwise; like
                // HasLoginPermission, the text is computed on every read.
                if (this.IsReadOnly)
                {
                    return "Read Only";
                }
                return string.Empty;
            }
            set
            {
                // As with HasLoginPermission, the guard compares against the last assigned text,
                // not against the computed getter result.
                if (_isReadOnlyDisplay != value)
                {
                    _isReadOnlyDisplay = value;
                    NotifyPropertyChanged(_isReadOnlyDisplayEventArgs);
                }
            }
        }

        public static readonly PropertyChangedEventArgs _isReadOnlyDisplayEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.IsReadOnlyDisplay);
        #endregion

        #region Property CustomFields
        /// <summary>
        /// The setter stores the caller's list reference itself, so later changes the caller makes
        /// through that reference show up here.
        /// </summary>
        private IList<DOCustomFieldValue> _customFields;
        [DataMember]
        public virtual IList<DOCustomFieldValue> CustomFields
        {
            get
            {
                return this._customFields;
            }
            set
            {
                // For a list, != compares references. Assigning a different list with the same
                // items still notifies, while adding or removing items in the held list raises
                // nothing from this property.
                if (_customFields != value)
                {
                    _customFields = value;
                    NotifyPropertyChanged(_customFieldsEventArgs);
                }
            }
        }

        /// <summary>
        /// Reused for every replacement of the CustomFields list, like the other static args
        /// fields.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customFieldsEventArgs = InfObservableHelper.CreateArgs<DOStaffResult>(x => x.CustomFields);
        #endregion
    }
}
