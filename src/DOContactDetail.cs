/*
 * A bindable data object for one contact record: a name, a postal address, phone, email and fax
 * fields, and a country. Each property setter skips unchanged values and raises change
 * notification through NotifyPropertyChanged. Setting a raw phone or fax number also refreshes its
 * matching "Display" property, using the Country's name at that moment, so Country should be
 * assigned before the numbers for country-specific formatting to apply. Read-only helpers build
 * name, address and phone-mask strings from the stored fields. Equality compares either every
 * stored field or the address fields only.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized; the display strings,
    /// FullName and masks have no DataMember and are not carried across.
    /// </summary>
    [DataContract]
    public class DOContactDetail : DOBase
    {
        private int _contactDetailID;
        /// <summary>
        /// Each PropertyChangedEventArgs is a static readonly instance built once from the
        /// expression naming its property, so every setter passes the same object instead of
        /// allocating one per change.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _contactDetailIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.ContactDetailID);

        /// <summary>
        /// PartyTitle is hashed and compared by calling its own GetHashCode and Equals directly,
        /// with no null guard.
        /// </summary>
        private PartyTitle _title;

        public static readonly System.ComponentModel.PropertyChangedEventArgs _titleEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Title);

        private string _firstName;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _firstNameEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.FirstName);

        private string _lastName;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _lastNameEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.LastName);

        private string _preferredName;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _preferredNameEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PreferredName);

        private string _position;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _positionEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Position);

        /// <summary>
        /// Left unassigned, this holds default(DateTime), and that value still takes part in
        /// equality and hashing.
        /// </summary>
        private System.DateTime _dateOfBirth;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _dateOfBirthEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.DateOfBirth);

        private string _streetNumber;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _streetNumberEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.StreetNumber);

        private string _address1;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _address1EventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Address1);

        private string _address2;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _address2EventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Address2);

        private string _suburb;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _suburbEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Suburb);

        private string _city;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _cityEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.City);

        private string _postCode;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _postcodeEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PostCode);

        /// <summary>
        /// Assigning Country updates this ID, but assigning CountryID directly leaves _country
        /// unchanged, so the two can differ.
        /// </summary>
        private int _countryID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _countryIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.CountryID);

        private string _phoneHome;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneHomeEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneHome);

        /// <summary>
        /// The "Display" fields are derived: only the setter of the matching raw number writes
        /// them, so a later change of Country does not reformat them.
        /// </summary>
        private string _phoneHomeDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneHomeDisplayEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneHomeDisplay);

        private string _phoneHomeMobile;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneHomeMobileEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneHomeMobile);

        private string _phoneHomeMobileDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneHomeMobileDisplayEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneHomeMobileDisplay);

        private string _phoneBusiness;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneBusinessEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneBusiness);

        private string _phoneBusinessDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneBusinessDisplayEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneBusinessDisplay);

        private string _phoneBusinessExt;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneBusinessExtEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneBusinessExt);

        private string _phoneBusinessMobile;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneBusinessMobileEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneBusinessMobile);

        private string _phoneBusinessMobileDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _phoneBusinessMobileDisplayEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.PhoneBusinessMobileDisplay);

        private string _emailPersonal;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _emailPersonalEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.EmailPersonal);

        private string _emailBusiness;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _emailBusinessEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.EmailBusiness);

        private string _fax;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _faxEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Fax);

        private string _faxDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _faxDisplayEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.FaxDisplay);

        private string _voIP;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _voIPEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.VoIP);

        private string _relationship;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _relationshipEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Relationship);

        private string _companyName;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _companyNameEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.CompanyName);

        private string _website;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _websiteEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Website);

        /// <summary>
        /// Rendered as "Yes"/"No" by IsDefaultDisplay.
        /// </summary>
        private bool _isDefault;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isDefaultEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.IsDefault);

        #region only listed contact details

        #region can't serialize

        /// <summary>
        /// Unlike the other fields in this region, Country carries DataMember, and it takes part in
        /// full equality and in the hash through DOCountry's own Equals and GetHashCode.
        /// </summary>
        private DOCountry _country;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _countryEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.Country);

        private string _streetAndNumberCombined;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _streetAndNumberCombinedEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.StreetAndNumberCombined);

        private string _deliveryAddress;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _deliveryAddressEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.DeliveryAddress);

        /// <summary>
        /// Lazily built cache read by the AddressSingleLine getter; once it holds non-blank text,
        /// it is returned as is, even after the address fields change.
        /// </summary>
        private string _addressSingleLine;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _addressSingleLineEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.AddressSingleLine);

        private string _addressLinesStreetSingleLine;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _addressLinesStreetSingleLineEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.AddressLinesStreetSingleLine);

        private string _isDefaultDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isDefaultDisplayEventArgs = Helpers.InfObservableHelper.CreateArgs<DOContactDetail>(x => x.IsDefaultDisplay);

        #endregion

        #endregion

        #region methods

        /// <summary>
        /// Folds the stored fields into one int with the seed-17, multiply-by-23 scheme. The
        /// display strings and the cached address strings are left out, so they never affect the
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 17;

            // Example: with ContactDetailID 5, the first step gives 17 * 23 + 5 = 396, because an
            // int hashes to itself. Later steps multiply the running value again, and in the
            // default unchecked context any overflow wraps instead of throwing.
            hashCode = (hashCode * 23) + _contactDetailID.GetHashCode();
            hashCode = (hashCode * 23) + _title.GetHashCode();
            // A null string adds 0, so a null field and an empty string usually hash differently,
            // which matches Equals telling them apart.
            hashCode = (hashCode * 23) + (_firstName != null ? _firstName.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_lastName != null ? _lastName.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_preferredName != null ? _preferredName.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_position != null ? _position.GetHashCode() : 0);
            hashCode = (hashCode * 23) + _dateOfBirth.GetHashCode();
            hashCode = (hashCode * 23) + (_streetNumber != null ? _streetNumber.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_address1 != null ? _address1.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_address2 != null ? _address2.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_suburb != null ? _suburb.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_city != null ? _city.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_postCode != null ? _postCode.GetHashCode() : 0);
            hashCode = (hashCode * 23) + _countryID.GetHashCode();
            hashCode = (hashCode * 23) + (_phoneHome != null ? _phoneHome.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_phoneHomeMobile != null ? _phoneHomeMobile.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_phoneBusiness != null ? _phoneBusiness.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_phoneBusinessExt != null ? _phoneBusinessExt.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_phoneBusinessMobile != null ? _phoneBusinessMobile.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_emailPersonal != null ? _emailPersonal.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_emailBusiness != null ? _emailBusiness.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_fax != null ? _fax.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_voIP != null ? _voIP.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_relationship != null ? _relationship.GetHashCode() : 0);
            // _country goes into the hash alongside _countryID, so two objects with the same
            // CountryID but unequal DOCountry instances hash differently.
            hashCode = (hashCode * 23) + (_country != null ? _country.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_companyName != null ? _companyName.GetHashCode() : 0);
            hashCode = (hashCode * 23) + (_website != null ? _website.GetHashCode() : 0);
            hashCode = (hashCode * 23) + _isDefault.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// With compareFull true, every stored field is compared, the same set that GetHashCode
        /// uses. With compareFull false, only the street number, address lines, suburb, city,
        /// postcode and CountryID are compared.
        /// </summary>
        public virtual bool Equals(DOContactDetail value, bool compareFull)
        {
            // A null argument is never equal; the same reference always is, and that case skips
            // the field checks.
            if (ReferenceEquals(null, value)) return false;
            if (ReferenceEquals(this, value)) return true;

            if (compareFull)
            {
                // The two-argument Equals calls here resolve to the static object.Equals, so two
                // null strings count as equal and a null never matches a non-null value. The
                // string comparison is ordinal and case-sensitive.
                return _contactDetailID.Equals(value._contactDetailID) && _title.Equals(value._title) &&
                        Equals(_firstName, value._firstName) && Equals(_lastName, value._lastName) &&
                        Equals(_preferredName, value._preferredName) && Equals(_position, value._position) &&
                         _dateOfBirth.Equals(value._dateOfBirth) && Equals(_streetNumber, value._streetNumber) &&
                        Equals(_address1, value._address1) && Equals(_address2, value._address2) &&
                        Equals(_suburb, value._suburb) && Equals(_city, value._city) && Equals(_postCode, value._postCode) &&
                        _countryID.Equals(value._countryID) && Equals(_phoneHome, value._phoneHome) &&
                        Equals(_phoneHomeMobile, value._phoneHomeMobile) && Equals(_phoneBusiness, value._phoneBusiness) &&
                        Equals(_phoneBusinessExt, value._phoneBusinessExt) && Equals(_phoneBusinessMobile, value._phoneBusinessMobile) &&
                        Equals(_emailPersonal, value._emailPersonal) && Equals(_emailBusiness, value._emailBusiness) &&
                        Equals(_fax, value._fax) && Equals(_voIP, value._voIP) && Equals(_relationship, value._relationship) &&
                        Equals(_country, value._country) && Equals(_companyName, value._companyName) &&
                        Equals(_website, value._website) && Equals(_isDefault, value._isDefault);
            }
            else
            {
                // Address-only comparison: two contacts with different names or phones but the
                // same address fields and CountryID are equal here. Country itself is not
                // compared, only CountryID.
                return Equals(_streetNumber, value._streetNumber) &&
                        Equals(_address1, value._address1) && Equals(_address2, value._address2) &&
                        Equals(_suburb, value._suburb) && Equals(_city, value._city) && Equals(_postCode, value._postCode) &&
                        _countryID.Equals(value._countryID);
            }
        }

        /// <summary>
        /// Any non-DOContactDetail argument, including null, returns false. Every other case uses
        /// the full field comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var value = obj as DOContactDetail;
            if (value == null) { return false; }

            // Because this path compares fully, it matches GetHashCode, and the object can be used
            // as a dictionary or set key while its fields stay unchanged.
            return Equals(value, true);
        }

        #endregion

        #region properties

        [DataMember]
        public virtual int ContactDetailID
        {
            get { return _contactDetailID; }
            // The setter pattern repeats for each stored property: an unchanged value returns
            // early without an event, otherwise the field is written before notification, so
            // handlers reading the property see the new value.
            set
            {
                if (_contactDetailID == value)
                {
                    return;
                }
                _contactDetailID = value;

                NotifyPropertyChanged(_contactDetailIDEventArgs);
            }
        }

        [DataMember]
        public virtual PartyTitle Title
        {
            get { return _title; }
            set
            {
                if (_title == value)
                {
                    return;
                }
                _title = value;

                NotifyPropertyChanged(_titleEventArgs);
            }
        }

        [DataMember]
        public virtual string FirstName
        {
            get { return _firstName; }
            set
            {
                // string == compares contents, so assigning an equal string from a different
                // instance raises no event.
                if (_firstName == value)
                {
                    return;
                }
                _firstName = value;

                NotifyPropertyChanged(_firstNameEventArgs);
            }
        }

        [DataMember]
        public virtual string LastName
        {
            get { return _lastName; }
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

        [DataMember]
        public virtual string PreferredName
        {
            get { return _preferredName; }
            set
            {
                if (_preferredName == value)
                {
                    return;
                }
                _preferredName = value;

                NotifyPropertyChanged(_preferredNameEventArgs);
            }
        }

        [DataMember]
        public virtual string Position
        {
            get { return _position; }
            set
            {
                if (_position == value)
                {
                    return;
                }
                _position = value;

                NotifyPropertyChanged(_positionEventArgs);
            }
        }

        [DataMember]
        public virtual System.DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set
            {
                // DateTime equality compares ticks only, so values that differ only in Kind count
                // as unchanged.
                if (_dateOfBirth == value)
                {
                    return;
                }
                _dateOfBirth = value;

                NotifyPropertyChanged(_dateOfBirthEventArgs);
            }
        }

        [DataMember]
        public virtual string StreetNumber
        {
            get { return _streetNumber; }
            set
            {
                if (_streetNumber == value)
                {
                    return;
                }
                _streetNumber = value;

                NotifyPropertyChanged(_streetNumberEventArgs);
            }
        }

        [DataMember]
        public virtual string Address1
        {
            get { return _address1; }
            set
            {
                if (_address1 == value)
                {
                    return;
                }
                _address1 = value;

                NotifyPropertyChanged(_address1EventArgs);
            }
        }

        [DataMember]
        public virtual string Address2
        {
            get { return _address2; }
            set
            {
                if (_address2 == value)
                {
                    return;
                }
                _address2 = value;

                NotifyPropertyChanged(_address2EventArgs);
            }
        }

        [DataMember]
        public virtual string Suburb
        {
            get { return _suburb; }
            set
            {
                if (_suburb == value)
                {
                    return;
                }
                _suburb = value;

                NotifyPropertyChanged(_suburbEventArgs);
            }
        }

        [DataMember]
        public virtual string City
        {
            get { return _city; }
            set
            {
                if (_city == value)
                {
                    return;
                }
                _city = value;

                NotifyPropertyChanged(_cityEventArgs);
            }
        }

        [DataMember]
        public virtual string PostCode
        {
            get { return _postCode; }
            set
            {
                if (_postCode == value)
                {
                    return;
                }
                _postCode = value;

                NotifyPropertyChanged(_postcodeEventArgs);
            }
        }

        [DataMember]
        public virtual int CountryID
        {
            get { return _countryID; }
            set
            {
                if (_countryID == value)
                {
                    return;
                }
                // Assigned directly or through the Country setter; only the Country path keeps
                // _country in step.
                _countryID = value;

                NotifyPropertyChanged(_countryIDEventArgs);
            }
        }

        [DataMember]
        public virtual string PhoneHome
        {
            get { return _phoneHome; }
            set
            {
                if (_phoneHome == value)
                {
                    return;
                }
                _phoneHome = value;
                // The display text is computed from CountryName as it is now, which is empty when
                // Country is null. The display property raises its own change event before the
                // PhoneHome event fires.
                PhoneHomeDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Home, _phoneHome);

                NotifyPropertyChanged(_phoneHomeEventArgs);
            }
        }


        /// <summary>
        /// Without DataMember, this display text is not serialized. After deserialization it is
        /// empty until PhoneHome is assigned through its setter again.
        /// </summary>
        public virtual string PhoneHomeDisplay
        {
            get { return _phoneHomeDisplay; }
            set
            {
                if (_phoneHomeDisplay == value)
                {
                    return;
                }
                _phoneHomeDisplay = value;
            
                NotifyPropertyChanged(_phoneHomeDisplayEventArgs);
            }

        }

        [DataMember]
        public virtual string PhoneHomeMobile
        {
            get { return _phoneHomeMobile; }
            set
            {
                if (_phoneHomeMobile == value)
                {
                    return;
                }
                _phoneHomeMobile = value;
                // Same pattern as PhoneHome: the display text is refreshed before the raw property
                // is announced.
                PhoneHomeMobileDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.HomeMobile, _phoneHomeMobile);

                NotifyPropertyChanged(_phoneHomeMobileEventArgs);
            }
        }

        public virtual string PhoneHomeMobileDisplay
        {
            get { return _phoneHomeMobileDisplay; }
            set
            {
                if (_phoneHomeMobileDisplay == value)
                {
                    return;
                }
                _phoneHomeMobileDisplay = value;

                NotifyPropertyChanged(_phoneHomeMobileDisplayEventArgs);
            }

        }

        [DataMember]
        public virtual string PhoneBusiness
        {
            get { return _phoneBusiness; }
            set
            {
                if (_phoneBusiness == value)
                {
                    return;
                }
                _phoneBusiness = value;
                // A change of Country after this point leaves PhoneBusinessDisplay as formatted
                // here.
                PhoneBusinessDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Business, _phoneBusiness);

                NotifyPropertyChanged(_phoneBusinessEventArgs);
            }
        }

        public virtual string PhoneBusinessDisplay
        {
            get { return _phoneBusinessDisplay; }
            set
            {
                if (_phoneBusinessDisplay == value)
                {
                    return;
                }
                _phoneBusinessDisplay = value;

                NotifyPropertyChanged(_phoneBusinessDisplayEventArgs);
            }
        }

        [DataMember]
        public virtual string PhoneBusinessExt
        {
            get { return _phoneBusinessExt; }
            set
            {
                if (_phoneBusinessExt == value)
                {
                    return;
                }
                _phoneBusinessExt = value;

                NotifyPropertyChanged(_phoneBusinessExtEventArgs);
            }
        }

        [DataMember]
        public virtual string PhoneBusinessMobile
        {
            get { return _phoneBusinessMobile; }
            set
            {
                if (_phoneBusinessMobile == value)
                {
                    return;
                }
                _phoneBusinessMobile = value;
                // Formats with PhoneType.HomeMobile, the same type the home-mobile number uses.
                PhoneBusinessMobileDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.HomeMobile, _phoneBusinessMobile);

                NotifyPropertyChanged(_phoneBusinessMobileEventArgs);
            }
        }

        public virtual string PhoneBusinessMobileDisplay
        {
            get { return _phoneBusinessMobileDisplay; }
            set
            {
                if (_phoneBusinessMobileDisplay == value)
                {
                    return;
                }
                _phoneBusinessMobileDisplay = value;

                NotifyPropertyChanged(_phoneBusinessMobileDisplayEventArgs);
            }

        }

        [DataMember]
        public virtual string EmailPersonal
        {
            get { return _emailPersonal; }
            set
            {
                if (_emailPersonal == value)
                {
                    return;
                }
                _emailPersonal = value;

                NotifyPropertyChanged(_emailPersonalEventArgs);
            }
        }

        [DataMember]
        public virtual string EmailBusiness
        {
            get { return _emailBusiness; }
            set
            {
                if (_emailBusiness == value)
                {
                    return;
                }
                _emailBusiness = value;

                NotifyPropertyChanged(_emailBusinessEventArgs);
            }
        }

        [DataMember]
        public virtual string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax == value)
                {
                    return;
                }
                _fax = value;
                // Fax numbers are formatted with PhoneType.Fax against the current country name.
                FaxDisplay = GlobalFunctions.FormatPhoneNumberForDisplay(CountryName, PhoneType.Fax, _fax);

                NotifyPropertyChanged(_faxEventArgs);
            }
        }

        public virtual string FaxDisplay
        {
            get { return _faxDisplay; }
            set
            {
                // Same early return as the other setters, written on one line.
                if (_faxDisplay == value) { return; }
                _faxDisplay = value;

                NotifyPropertyChanged(_faxDisplayEventArgs);
            }
        }

        [DataMember]
        public virtual string VoIP
        {
            get { return _voIP; }
            set
            {
                if (_voIP == value)
                {
                    return;
                }
                _voIP = value;

                NotifyPropertyChanged(_voIPEventArgs);
            }
        }

        [DataMember]
        public virtual string Relationship
        {
            get { return _relationship; }
            set
            {
                if (_relationship == value)
                {
                    return;
                }
                _relationship = value;

                NotifyPropertyChanged(_relationshipEventArgs);
            }
        }

        [DataMember]
        public virtual string CompanyName
        {
            get { return _companyName; }
            set
            {
                if (_companyName == value)
                {
                    return;
                }
                _companyName = value;

                NotifyPropertyChanged(_companyNameEventArgs);
            }
        }

        [DataMember]
        public virtual string Website
        {
            get { return _website; }
            set
            {
                if (_website == value)
                {
                    return;
                }
                _website = value;

                NotifyPropertyChanged(_websiteEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsDefault
        {
            get { return _isDefault; }
            set
            {
                // bool compares by value, so only a true/false flip raises the event.
                if (_isDefault == value) { return; }

                _isDefault = value;

                NotifyPropertyChanged(_isDefaultEventArgs);
            }
        }

        /// <summary>
        /// Computed from FirstName and LastName on every read, with no field behind it.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                // The separator space is added only when both parts are non-empty. Example: "A"
                // and "B" give "A B"; "A" with a null LastName gives "A", because string.Format
                // writes null as empty text.
                return string.Format("{0}{1}{2}", this.FirstName, !string.IsNullOrEmpty(this.FirstName) && !string.IsNullOrEmpty(this.LastName) ? " " : string.Empty, this.LastName);
            }

            // Assignments to FullName are ignored, so the value always follows the name fields.
            set { }

        }

        #region can't serialize

        [DataMember]
        public virtual DOCountry Country
        {
            get { return _country; }
            set
            {
                // The early return uses ReferenceEquals, so assigning a different but equal
                // DOCountry instance still replaces _country and raises events.
                if (ReferenceEquals(_country, value)) { return; }

                _country = value;

                // Setting CountryID here raises the CountryID event before the Country event.
                // Already-formatted display numbers are not refreshed.
                CountryID = value == null ? 0 : value.CountryID;
                // Assigning Country also overwrites CountryID, so the two stay in step whenever
                // Country is set through this property; clearing Country gives CountryID 0.
                NotifyPropertyChanged(_countryEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual string CountryName
        {
            // Returns an empty string, not null, when Country is unset. Phone formatting and
            // AddressSingleLine rely on this value.
            get
            {
                if (Country != null)
                {
                    return Country.Name;
                }
                else
                {
                    return string.Empty;
                }
            }

            // Assignments are ignored; the name always comes from Country.
            set { }
        }

        [IgnoreDataMember]
        public virtual string StreetAndNumberCombined
        {
            get
            {
                // The space is always inserted. StreetNumber "1" with Address1 "S" gives "1 S",
                // while both null give " ", which the address builders below treat as blank and
                // skip.
                return string.Format("{0} {1}", this.StreetNumber, this.Address1);
            }

            set
            {
                if (_streetAndNumberCombined == value) { return; }

                _streetAndNumberCombined = value;

                NotifyPropertyChanged(_streetAndNumberCombinedEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual string DeliveryAddress
        {
            get
            {
                // Computed fresh on each read from StreetAndNumberCombined and City, joined by one
                // space. Example: "1 S" and "C" give "1 S C".
                return string.Format("{0} {1}", this.StreetAndNumberCombined, this.City);
            }

            set
            {
                if (_deliveryAddress == value) { return; }

                _deliveryAddress = value;

                NotifyPropertyChanged(_deliveryAddressEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual string AddressSingleLine
        {
            get
            {
                // The line is built only when the cache is null, empty or whitespace; otherwise
                // the cached text is returned without looking at the current fields.
                if (string.IsNullOrWhiteSpace(_addressSingleLine))
                {
                    var lines = new List<string>();
                    // Blank or whitespace-only parts are dropped, so no empty segments or doubled
                    // commas appear.
                    if (!string.IsNullOrWhiteSpace(this.StreetAndNumberCombined)) { lines.Add(this.StreetAndNumberCombined); }
                    if (!string.IsNullOrWhiteSpace(this.Address2)) { lines.Add(this.Address2); }
                    if (!string.IsNullOrWhiteSpace(this.Suburb)) { lines.Add(this.Suburb); }
                    if (!string.IsNullOrWhiteSpace(this.City)) { lines.Add(this.City); }
                    if (!string.IsNullOrWhiteSpace(this.PostCode)) { lines.Add(this.PostCode); }
                    // CountryName is empty when Country is null, so the country is omitted in that
                    // case.
                    if (!string.IsNullOrWhiteSpace(this.CountryName)) { lines.Add(this.CountryName); }

                    // Example: "1 S", no Address2, Suburb "T", City "C", PostCode "P" and no
                    // country give "1 S, T, C, P". With every part blank, the result is an empty
                    // string, so the next read builds it again.
                    _addressSingleLine = string.Join(", ", lines);
                }
                return _addressSingleLine;
            }

            set
            {
                // Assigning null or whitespace clears the cache, so the next read rebuilds the
                // line from the current fields. Any other value is returned verbatim until it is
                // cleared.
                if (_addressSingleLine == value) { return; }

                _addressSingleLine = value;

                NotifyPropertyChanged(_addressSingleLineEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual string AddressLinesStreetSingleLine
        {
            get
            {
                // Same lazy cache as AddressSingleLine, but limited to the street line and
                // Address2, and this cache has no working setter for clearing it.
                if (string.IsNullOrWhiteSpace(_addressLinesStreetSingleLine))
                {
                    var lines = new List<string>();
                    if (!string.IsNullOrWhiteSpace(this.StreetAndNumberCombined)) { lines.Add(this.StreetAndNumberCombined); }
                    if (!string.IsNullOrWhiteSpace(this.Address2)) { lines.Add(this.Address2); }

                    _addressLinesStreetSingleLine = string.Join(", ", lines);
                }
                return _addressLinesStreetSingleLine;
            }

            // Assignments are ignored, so once the cache holds non-blank text it keeps that text
            // for the life of the object.
            set { }
        }

        [IgnoreDataMember]
        public virtual string IsDefaultDisplay
        {
            // Computed from IsDefault on each read; the value stored by the setter is never read
            // back here.
            get { return this.IsDefault ? "Yes" : "No"; }
            set
            {
                if (_isDefaultDisplay == value)
                {
                    return;
                }
                _isDefaultDisplay = value;

                NotifyPropertyChanged(_isDefaultDisplayEventArgs);
            }
        }

        #endregion

        #endregion

        #region can't serialize

        /// <summary>
        /// Each mask getter returns a fixed fallback mask when Country is null. Otherwise it asks
        /// GlobalFunctions.GetPhoneMask for the country's name and the phone type.
        /// </summary>
        public virtual string HomePhoneMask
        {
            get { return Country == null ? "##############" : GlobalFunctions.GetPhoneMask(Country.Name, PhoneType.Home); }
        }

        public virtual string HomePhoneMobileMask
        {
            get { return Country == null ? "##############" : GlobalFunctions.GetPhoneMask(Country.Name, PhoneType.HomeMobile); }
        }

        public virtual string MobilePhoneMask
        {
            // Uses PhoneType.HomeMobile, the same lookup as HomePhoneMobileMask.
            get { return Country == null ? "##############" : GlobalFunctions.GetPhoneMask(Country.Name, PhoneType.HomeMobile); }
        }

        public virtual string BusinessPhoneMask
        {
            get { return Country == null ? "##############" : GlobalFunctions.GetPhoneMask(Country.Name, PhoneType.Business); }
        }

        public virtual string BusinessMobilePhoneMask
        {
            // Also uses PhoneType.HomeMobile, matching the type used to format
            // PhoneBusinessMobile.
            get { return Country == null ? "##############" : GlobalFunctions.GetPhoneMask(Country.Name, PhoneType.HomeMobile); }
        }

        public virtual string FaxMask
        {
            // The Fax type is used here, the same type the Fax setter uses when formatting
            // FaxDisplay.
            get { return Country == null ? "##############" : GlobalFunctions.GetPhoneMask(Country.Name, PhoneType.Fax); }
        }

        #endregion
    }
}
