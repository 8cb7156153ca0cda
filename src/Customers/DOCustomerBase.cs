/*
 * Holds one customer record as a serializable data object that reports its own changes. Each
 * property keeps a private backing field. Its setter returns early when the new value equals the
 * stored one; otherwise it stores the value and then passes a static, once-built
 * PropertyChangedEventArgs to NotifyPropertyChanged, inherited from DOBase. Several facts are
 * carried twice, as a numeric ID and as a loaded object, and no setter copies one into the other.
 * Two members marked IgnoreDataMember are computed for display: a name chosen from the account
 * type, trading name and contact detail, and the enum name of the account type.
 */
namespace Mellelix.DataObjects.Customers
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Helpers;
    using Mellelix.DataObjects.Staff;


    /// <summary>
    /// DataContract makes serialization opt-in, so only members carrying DataMember travel. The two
    /// display properties further down are left out and are produced again from the serialized data
    /// on the receiving side.
    /// </summary>
    [DataContract]
    public class DOCustomerBase : DOBase
    {
        /// <summary>
        /// Starts as an empty list so a newly constructed object never hands out null here.
        /// DataContractSerializer creates instances without running constructors or field
        /// initializers, so after deserialization this field holds whatever the payload supplied,
        /// and it stays null if the member is absent.
        /// </summary>
        private IList<DOCustomFieldValue> _customFields = new List<DOCustomFieldValue>();
        /// <summary>
        /// Sets nothing itself; apart from the custom field list, every field keeps its type
        /// default, so ID properties read 0 and text and object properties read null until
        /// assigned.
        /// </summary>
        public DOCustomerBase()
        {

        }

        #region CustomerID

        /// <summary>
        /// Backing field for CustomerID. This region shows the shape every property in the class
        /// repeats: a private field, a public virtual DataMember property with a guarded setter,
        /// and a static args object.
        /// </summary>
        private int _customerID;
        [DataMember]
        public virtual int CustomerID
        {
            get { return _customerID; }
            set
            {
                // The early return keeps repeated assignments of the same value from raising
                // change events; for example, setting CustomerID to 5 twice notifies only on the
                // first call.
                if (_customerID == value) return;
                _customerID = value;
                // Notification comes after the assignment so handlers that read CustomerID back
                // see the new value rather than the old one.
                NotifyPropertyChanged(_customerIDEventArgs);
            }
        }
        /// <summary>
        /// Static readonly, so one args instance is built during type initialization and shared by
        /// every instance. The lambda names the property by symbol, so the reference stays checked
        /// by the compiler if the property is renamed.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CustomerID);
        #endregion

        #region CustomerIDNatural

        private string _customerIDNatural;
        [DataMember]
        public virtual string CustomerIDNatural
        {
            get { return _customerIDNatural; }
            set
            {
                // String == compares contents and treats null and empty as different, so changing
                // a null value to an empty string still raises a notification.
                if (_customerIDNatural == value) return;
                _customerIDNatural = value;
                NotifyPropertyChanged(_customerIDNaturalEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerIDNaturalEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CustomerIDNatural);
        #endregion

        #region CustomerCode
        private string _customerCode;
        [DataMember]
        public virtual string CustomerCode
        {
            get { return _customerCode; }
            set
            {
                if (_customerCode == value) return;
                _customerCode = value;
                NotifyPropertyChanged(_customerCodeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerCodeEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CustomerCode);
        #endregion

        #region CustomerAccountType

        /// <summary>
        /// Chooses which branch CustomerDisplayName takes and what CustomerAccountTypeDisplay
        /// returns. Changing it raises a notification only for this property, not for either of
        /// those.
        /// </summary>
        private CustomerAccountType _customerAccountType;
        [DataMember]
        public virtual CustomerAccountType CustomerAccountType
        {
            get { return _customerAccountType; }
            set
            {
                // Enum comparison is by underlying value, so assigning a cast integer equal to the
                // current member is a no-op.
                if (_customerAccountType == value) return;
                _customerAccountType = value;
                NotifyPropertyChanged(_customerAccountTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerAccountTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CustomerAccountType);
        #endregion

        #region ContactDetailID

        /// <summary>
        /// Stored independently of ContactDetail below; assigning one does not update the other, so
        /// code that swaps the linked contact sets both.
        /// </summary>
        private int _contactDetailID;
        [DataMember]
        public virtual int ContactDetailID
        {
            get { return _contactDetailID; }
            set
            {
                if (_contactDetailID == value) return;
                _contactDetailID = value;
                NotifyPropertyChanged(_contactDetailIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _contactDetailIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.ContactDetailID);
        #endregion

        #region ContactDetail
        /// <summary>
        /// Source of FullName for Person accounts in CustomerDisplayName. Replacing it after a
        /// display name is cached leaves that name unchanged, while setting it from null lets the
        /// first derivation happen on the next read.
        /// </summary>
        private DOContactDetail _contactDetail;
        [DataMember]
        public virtual DOContactDetail ContactDetail
        {
            get { return _contactDetail; }
            set
            {
                // For class types == is a reference comparison unless the type defines its own
                // operator, so a different object with identical contents normally still counts as
                // a change.
                if (_contactDetail == value) return;
                _contactDetail = value;
                NotifyPropertyChanged(_contactDetailEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _contactDetailEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.ContactDetail);
        #endregion


        public static readonly PropertyChangedEventArgs _customFieldsEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CustomFields);
        [DataMember]
        public virtual IList<DOCustomFieldValue> CustomFields
        {
            get { return _customFields; }
            set
            {
                // The property type is an interface, so == here is always a reference check.
                // Assigning a new list with the same items notifies, while adding to or removing
                // from the current list raises nothing through this setter.
                if (_customFields == value) return;
                _customFields = value;
                NotifyPropertyChanged(_customFieldsEventArgs);
            }
        }

        #region TradingName
        /// <summary>
        /// Feeds CustomerDisplayName for organization accounts, but only when that name is first
        /// derived; later edits here do not refresh a cached display name.
        /// </summary>
        private string _tradingName;
        [DataMember]
        public virtual string TradingName
        {
            get { return _tradingName; }
            set
            {
                if (_tradingName == value) return;
                _tradingName = value;
                NotifyPropertyChanged(_tradingNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _tradingNameEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.TradingName);
        #endregion

        #region LegalName
        private string _legalName;
        [DataMember]
        public virtual string LegalName
        {
            get { return _legalName; }
            set
            {
                if (_legalName == value) return;
                _legalName = value;
                NotifyPropertyChanged(_legalNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _legalNameEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.LegalName);
        #endregion

        #region MarketingTypeID

        private int _marketingTypeID;
        [DataMember]
        public virtual int MarketingTypeID
        {
            get { return _marketingTypeID; }
            set
            {
                if (_marketingTypeID == value) return;
                _marketingTypeID = value;
                NotifyPropertyChanged(_marketingTypeIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _marketingTypeIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.MarketingTypeID);
        #endregion

        #region CustomerTypeID

        private int _customerTypeID;
        [DataMember]
        public virtual int CustomerTypeID
        {
            get { return _customerTypeID; }
            set
            {
                if (_customerTypeID == value) return;
                _customerTypeID = value;
                NotifyPropertyChanged(_customerTypeIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerTypeIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerTypeID);
        #endregion

        #region AcceptsEMarketingContact
        /// <summary>
        /// The two marketing flags are independent booleans; neither setter reads or changes the
        /// other.
        /// </summary>
        private bool _acceptsEMarketingContact;
        [DataMember]
        public virtual bool AcceptsEMarketingContact
        {
            get { return _acceptsEMarketingContact; }
            set
            {
                if (_acceptsEMarketingContact == value) return;
                _acceptsEMarketingContact = value;
                NotifyPropertyChanged(_acceptsEMarketingContactEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _acceptsEMarketingContactEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.AcceptsEMarketingContact);
        #endregion

        #region ReceivesNewsletter
        private bool _receivesNewsletter;
        [DataMember]
        public virtual bool ReceivesNewsletter
        {
            get { return _receivesNewsletter; }
            set
            {
                if (_receivesNewsletter == value) return;
                _receivesNewsletter = value;
                NotifyPropertyChanged(_receivesNewsletterEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _receivesNewsletterEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.ReceivesNewsletter);
        #endregion

        #region CustomerGroupID
        private int _customerGroupID;
        [DataMember]
        public virtual int CustomerGroupID
        {
            get { return _customerGroupID; }
            set
            {
                if (_customerGroupID == value) return;
                _customerGroupID = value;
                NotifyPropertyChanged(_customerGroupIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerGroupIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerGroupID);
        #endregion

        #region LabelPrintAddressID
        private int _labelPrintAddressID;
        [DataMember]
        public virtual int LabelPrintAddressID
        {
            get { return _labelPrintAddressID; }
            set
            {
                if (_labelPrintAddressID == value) return;
                _labelPrintAddressID = value;
                NotifyPropertyChanged(_labelPrintAddressIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _labelPrintAddressIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.LabelPrintAddressID);
        #endregion

        #region SalesRepID
        private int _salesRepID;
        [DataMember]
        public virtual int SalesRepID
        {
            get { return _salesRepID; }
            set
            {
                if (_salesRepID == value) return;
                _salesRepID = value;
                NotifyPropertyChanged(_salesRepIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _salesRepIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.SalesRepID);
        #endregion

        #region ManagerID
        private int _managerID;
        [DataMember]
        public virtual int ManagerID
        {
            get { return _managerID; }
            set
            {
                if (_managerID == value) return;
                _managerID = value;
                NotifyPropertyChanged(_managerIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _managerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.ManagerID);
        #endregion

        #region DefaultLocationID
        private int _defaultLocationID;
        [DataMember]
        public virtual int DefaultLocationID
        {
            get { return _defaultLocationID; }
            set
            {
                if (_defaultLocationID == value) return;
                _defaultLocationID = value;
                NotifyPropertyChanged(_defaultLocationIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _defaultLocationIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DefaultLocationID);
        #endregion

        #region CustomerRegionID
        private int _customerRegionID;
        [DataMember]
        public virtual int CustomerRegionID
        {
            get { return _customerRegionID; }
            set
            {
                if (_customerRegionID == value) return;
                _customerRegionID = value;
                NotifyPropertyChanged(_customerRegionIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerRegionIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerRegionID);
        #endregion

        #region LastSaleDate
        /// <summary>
        /// Until assigned this reads DateTime.MinValue, the struct default.
        /// </summary>
        private System.DateTime _lastSaleDate;
        [DataMember]
        public virtual System.DateTime LastSaleDate
        {
            get { return _lastSaleDate; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant marked Utc instead of Local is skipped and the old Kind is kept.
                if (_lastSaleDate == value) return;
                _lastSaleDate = value;
                NotifyPropertyChanged(_lastSaleDateEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _lastSaleDateEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.LastSaleDate);
        #endregion

        #region AllowBackorders
        private bool _allowBackorders;
        [DataMember]
        public virtual bool AllowBackorders
        {
            get { return _allowBackorders; }
            set
            {
                if (_allowBackorders == value) return;
                _allowBackorders = value;
                NotifyPropertyChanged(_allowBackordersEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _allowBackordersEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.AllowBackorders);
        #endregion

        #region IsInternationalCustomer
        private bool _isInternationalCustomer;
        [DataMember]
        public virtual bool IsInternationalCustomer
        {
            get { return _isInternationalCustomer; }
            set
            {
                if (_isInternationalCustomer == value) return;
                _isInternationalCustomer = value;
                NotifyPropertyChanged(_isInternationalCustomerEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _isInternationalCustomerEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.IsInternationalCustomer);
        #endregion

        #region DefaultPricingLevel
        private int _defaultPricingLevel;
        [DataMember]
        public virtual int DefaultPricingLevel
        {
            get { return _defaultPricingLevel; }
            set
            {
                if (_defaultPricingLevel == value) return;
                _defaultPricingLevel = value;
                NotifyPropertyChanged(_defaultPricingLevelEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _defaultPricingLevelEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.DefaultPricingLevel);
        #endregion

        #region DefaultDiscount
        private decimal _defaultDiscount;
        [DataMember]
        public virtual decimal DefaultDiscount
        {
            get { return _defaultDiscount; }
            set
            {
                // Decimal equality ignores scale: 0.5m equals 0.50m, so such an assignment is
                // skipped and the earlier representation, along with how it formats, stays.
                if (_defaultDiscount == value) return;
                _defaultDiscount = value;
                NotifyPropertyChanged(_defaultDiscountEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _defaultDiscountEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.DefaultDiscount);
        #endregion

        #region CurrentBalance
        private decimal _currentBalance;
        [DataMember]
        public virtual decimal CurrentBalance
        {
            get { return _currentBalance; }
            set
            {
                if (_currentBalance == value) return;
                _currentBalance = value;
                NotifyPropertyChanged(_currentBalanceEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _currentBalanceEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CurrentBalance);
        #endregion

        #region CreditLimit
        /// <summary>
        /// CurrentBalance and CreditLimit are stored as given. No setter here compares them or
        /// checks a range, so negative values or a balance above the limit are accepted.
        /// </summary>
        private decimal _creditLimit;
        [DataMember]
        public virtual decimal CreditLimit
        {
            get { return _creditLimit; }
            set
            {
                if (_creditLimit == value) return;
                _creditLimit = value;
                NotifyPropertyChanged(_creditLimitEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _creditLimitEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CreditLimit);
        #endregion

        #region HeadOfficeCustomerID
        /// <summary>
        /// Paired with HeadOfficeCustomerObject below; like the other ID-and-object pairs, neither
        /// setter touches the other.
        /// </summary>
        private int _headOfficeCustomerID;
        [DataMember]
        public virtual int HeadOfficeCustomerID
        {
            get { return _headOfficeCustomerID; }
            set
            {
                if (_headOfficeCustomerID == value) return;
                _headOfficeCustomerID = value;
                NotifyPropertyChanged(_headOfficeCustomerIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _headOfficeCustomerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.HeadOfficeCustomerID);
        #endregion

        #region CustomerDisplayName
        /// <summary>
        /// Cache for the display name. It is filled either by the setter or by the first getter
        /// call that can derive a value.
        /// </summary>
        private string _customerDisplayName;

        /// <summary>
        /// Not serialized, so a deserialized copy starts with no cached name and derives one again
        /// on first read, from the account type, trading name and contact detail it did receive.
        /// </summary>
        [IgnoreDataMember]
        public virtual string CustomerDisplayName
        {
            get
            {
                // Derivation runs only while the cache is null, empty or whitespace and a
                // ContactDetail is present. Without a contact detail the getter returns the cached
                // value as it is, even for an organization whose TradingName is set.
                if (string.IsNullOrWhiteSpace(this._customerDisplayName) && (this.ContactDetail != null))
                {
                    // Only Organization and Person are handled; any other account type leaves the
                    // cache unchanged. Example: for a Person account with no cached name, the
                    // first read stores ContactDetail.FullName, and later reads return that stored
                    // text even if FullName or the account type changes afterwards.
                    switch (this.CustomerAccountType)
                    {
                        case CustomerAccountType.Organization:
                            this._customerDisplayName = this.TradingName;
                            break;

                        case CustomerAccountType.Person:
                            this._customerDisplayName = this.ContactDetail.FullName;
                            break;
                    }
                }

                // Filling the cache inside the getter raises no change notification. If
                // TradingName or FullName was null or blank, the cache stays unusable and the next
                // read tries again.
                return this._customerDisplayName;
            }

            set
            {
                // Assigning null, empty or whitespace clears the cache in effect, so the next read
                // derives the name afresh from current data.
                if (this._customerDisplayName == value)
                {
                    return;
                }

                this._customerDisplayName = value;
                this.NotifyPropertyChanged(_customerDisplayNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerDisplayNameEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerDisplayName);
        #endregion


        #region CustomerAccountTypeDisplay
        private string _customerAccountTypeDisplay;

        /// <summary>
        /// Excluded from serialization because the getter computes its result from
        /// CustomerAccountType on each read.
        /// </summary>
        [IgnoreDataMember]
        public virtual string CustomerAccountTypeDisplay
        {
            get
            {
                // Returns the member name, e.g. "Person" for CustomerAccountType.Person, and
                // follows account type changes at once, unlike the cached display name. For an
                // integer value that no member defines, Enum.GetName returns null.
                return System.Enum.GetName(typeof(CustomerAccountType), CustomerAccountType);
            }
            set
            {
                if (_customerAccountTypeDisplay == value)
                {
                    return;
                }

                this._customerAccountTypeDisplay = value;
                this.NotifyPropertyChanged(_customerAccountTypeDisplayEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerAccountTypeDisplayEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.CustomerAccountTypeDisplay);
        #endregion


        #region CustomerRegionObject

        /// <summary>
        /// Loaded region lookup carried alongside CustomerRegionID; setting either leaves the other
        /// as it was.
        /// </summary>
        private DOLookupExternal _customerRegionObject;

        [DataMember]
        public virtual DOLookupExternal CustomerRegionObject
        {
            get
            {
                return _customerRegionObject;
            }

            set
            {
                if (_customerRegionObject == value)
                {
                    return;
                }

                this._customerRegionObject = value;
                this.NotifyPropertyChanged(_customerRegionObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerRegionObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerRegionObject);
        #endregion

        #region SalesRep

        /// <summary>
        /// Staff record for the sales rep, serialized in full with the customer; nothing here
        /// checks it against SalesRepID.
        /// </summary>
        private DOStaffMemberBase _salesRep;

        [DataMember]
        public virtual DOStaffMemberBase SalesRep
        {
            get { return _salesRep; }
            set
            {
                if (_salesRep == value)
                {
                    return;
                }

                this._salesRep = value;
                this.NotifyPropertyChanged(_salesRepEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _salesRepEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.SalesRep);
        #endregion

        #region Manager

        /// <summary>
        /// Same arrangement as SalesRep: held separately from ManagerID and compared by reference
        /// in the setter unless the type supplies its own ==.
        /// </summary>
        private DOStaffMemberBase _manager;

        [DataMember]
        public virtual DOStaffMemberBase Manager
        {
            get { return _manager; }
            set
            {
                if (_manager == value)
                {
                    return;
                }

                this._manager = value;
                this.NotifyPropertyChanged(_managerEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _managerEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.Manager);
        #endregion

        #region HeadOfficeCustomerObject

        /// <summary>
        /// Holds another customer object, so a serialized customer can carry its head office's full
        /// record next to the plain HeadOfficeCustomerID.
        /// </summary>
        private DOCustomer _headOfficeCustomerObject;

        [DataMember]
        public virtual DOCustomer HeadOfficeCustomerObject
        {
            get
            {
                return _headOfficeCustomerObject;
            }

            set
            {
                if (_headOfficeCustomerObject == value)
                {
                    return;
                }

                this._headOfficeCustomerObject = value;
                this.NotifyPropertyChanged(_headOfficeCustomerObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _headOfficeCustomerObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerBase>(x => x.HeadOfficeCustomerObject);
        #endregion
    }
}
