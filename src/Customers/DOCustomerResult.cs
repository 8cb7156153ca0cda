/*
 * Extends the customer base with display-ready data: lists of associated contacts and delivery
 * addresses, lookup objects for group, type, marketing type and pricing level, and a default
 * product location. Text properties ending in Display read a description or name from those
 * objects, or from inherited ones, and return an empty string when the source is null.
 * CustomerContact1, PricingLevelDisplay and WebsiteDisplay are serialized but derived: their
 * setters store nothing and only raise a change notification. DefaultDeliveryAddress is found
 * lazily from DeliveryAddresses on first read and then cached.
 */
namespace Mellelix.DataObjects.Customers {
    #region using

    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    using Mellelix.DataObjects.Abstract;

    using Helpers;

    #endregion

    [DataContract]
    public class DOCustomerResult : DOCustomerBase, IDOCustomFieldDisplay {
        #region Private Fields

        private IList<DOAssociatedContact> _associatedCustomerContacts;
        public static readonly PropertyChangedEventArgs _associatedCustomerContactsEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.AssociatedCustomerContacts);

        private IList<DOAssociatedContact> _deliveryAddresses;
        public static readonly PropertyChangedEventArgs _deliveryAddressesEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.DeliveryAddresses);

        /// <summary>
        /// There is no backing field, because CustomerContact1 is computed, so only its event args
        /// are kept.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customerContact1EventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.CustomerContact1);

        private DOAssociatedContact _defaultDeliveryAddress;
        public static readonly PropertyChangedEventArgs _defaultDeliveryAddressEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.DefaultDeliveryAddress);

        private DOLookupExternal _customerGroup;
        public static readonly PropertyChangedEventArgs _customerGroupEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.CustomerGroup);

        private DOLookupExternal _customerType;
        public static readonly PropertyChangedEventArgs _customerTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.CustomerType);

        private DOLookupExternal _marketingType;
        public static readonly PropertyChangedEventArgs _marketingTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.MarketingType);

        private Mellelix.DataObjects.Products.DOProductLocation _defaultProductLocation;
        public static readonly PropertyChangedEventArgs _defaultProductLocationEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.DefaultProductLocation);

        private DOLookupExternal _pricingLevelObject;
        public static readonly PropertyChangedEventArgs _pricingLevelObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.PricingLevelObject);

        /// <summary>
        /// Like CustomerContact1, these two derived properties keep only their event args.
        /// </summary>
        public static readonly PropertyChangedEventArgs _pricingLevelDisplayEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.PricingLevelDisplay);

        public static readonly PropertyChangedEventArgs _websiteDisplayEventArgs = InfObservableHelper.CreateArgs<DOCustomerResult>(x => x.WebsiteDisplay);

        #endregion

        #region Public Properties

        [DataMember]
        public virtual IList<DOAssociatedContact> AssociatedCustomerContacts {
            get {
                return _associatedCustomerContacts;
            }
            set {
                // This is an identity check. Replacing the list with another instance raises the
                // event, but adding or removing items in the current list does not, and
                // CustomerContact1 gets no notification either way.
                if(ReferenceEquals(this._associatedCustomerContacts, value)) return;
                this._associatedCustomerContacts = value;
                this.NotifyPropertyChanged(_associatedCustomerContactsEventArgs);
            }
        }

        [DataMember]
        public virtual IList<DOAssociatedContact> DeliveryAddresses {
            get {
                return _deliveryAddresses;
            }
            set {
                // Assigning a new list does not clear the cached DefaultDeliveryAddress. A
                // previously found default stays until that property is set, for example to null.
                if(ReferenceEquals(this._deliveryAddresses, value)) return;
                this._deliveryAddresses = value;
                this.NotifyPropertyChanged(_deliveryAddressesEventArgs);
            }
        }

        [DataMember]
        public virtual String CustomerContact1 {
            get {
                var customerContact1 = String.Empty;
                // A null or empty list yields String.Empty. Otherwise only the first contact's
                // full name is used, so contacts [A, B] give A's name.
                if(this.AssociatedCustomerContacts != null && this.AssociatedCustomerContacts.Count > 0) {
                    customerContact1 = this.AssociatedCustomerContacts[0].ContactDetailObject.FullName;
                }
                return customerContact1;
            }
            set {
                // The assigned value is discarded. Setting it, including during deserialization,
                // only raises the notification, and the getter keeps deriving the name from the
                // list.
                this.NotifyPropertyChanged(_customerContact1EventArgs);
            }
        }

        [DataMember]
        public virtual DOAssociatedContact DefaultDeliveryAddress {
            get {
                // Searches only while nothing is cached and the list has items, and the first
                // address whose contact detail is marked default wins. If none is marked,
                // FirstOrDefault returns null, nothing is cached, and the search repeats on each
                // read.
                if (this._defaultDeliveryAddress == null && this.DeliveryAddresses != null && this.DeliveryAddresses.Count > 0) {
                    // Caching here raises no change notification, unlike the setter.
                    this._defaultDeliveryAddress = this.DeliveryAddresses.FirstOrDefault(x => x.ContactDetailObject.IsDefault);
                }
                return this._defaultDeliveryAddress;
            }
            set {
                // Setting null clears the cache, so the next read searches DeliveryAddresses
                // again.
                if(ReferenceEquals(this._defaultDeliveryAddress, value)) return;
                this._defaultDeliveryAddress = value;
                this.NotifyPropertyChanged(_defaultDeliveryAddressEventArgs);
            }
        }

        [DataMember]
        public virtual DOLookupExternal CustomerGroup {
            get {
                return this._customerGroup;
            }
            set {
                if(ReferenceEquals(this._customerGroup, value)) return;
                this._customerGroup = value;
                this.NotifyPropertyChanged(_customerGroupEventArgs);
            }
        }

        [DataMember]
        public virtual DOLookupExternal CustomerType {
            get {
                return this._customerType;
            }
            set {
                if(ReferenceEquals(this._customerType, value)) return;
                this._customerType = value;
                this.NotifyPropertyChanged(_customerTypeEventArgs);
            }
        }

        [DataMember]
        public virtual DOLookupExternal MarketingType {
            get {
                return this._marketingType;
            }
            set {
                if(ReferenceEquals(this._marketingType, value)) return;
                this._marketingType = value;
                this.NotifyPropertyChanged(_marketingTypeEventArgs);
            }
        }

        [DataMember]
        public virtual Mellelix.DataObjects.Products.DOProductLocation DefaultProductLocation {
            get {
                return this._defaultProductLocation;
            }
            set {
                if(ReferenceEquals(this._defaultProductLocation, value)) return;
                this._defaultProductLocation = value;
                this.NotifyPropertyChanged(_defaultProductLocationEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual String CustomerGroupDisplay {
            get {
                // Display getters are computed on every read and are excluded from serialization.
                // A null lookup gives String.Empty rather than null.
                return this.CustomerGroup == null ? String.Empty : this.CustomerGroup.Description;
            }
        }

        [IgnoreDataMember]
        public virtual String CustomerTypeDisplay {
            get {
                return this.CustomerType == null ? String.Empty : this.CustomerType.Description;
            }
        }

        [IgnoreDataMember]
        public virtual String MarketingTypeDisplay {
            get {
                return this.MarketingType == null ? String.Empty : this.MarketingType.Description;
            }
        }

        [IgnoreDataMember]
        public virtual String RegionDisplay {
            get {
                // CustomerRegionObject, SalesRep and Manager are inherited, and the same
                // null-to-empty rule applies to them.
                return this.CustomerRegionObject == null ? String.Empty : this.CustomerRegionObject.Description;
            }
        }

        [IgnoreDataMember]
        public virtual String SalesRepDisplay {
            get {
                return this.SalesRep == null ? String.Empty : this.SalesRep.FullName;
            }
        }

        [IgnoreDataMember]
        public virtual String ManagerDisplay {
            get {
                return this.Manager == null ? String.Empty : this.Manager.FullName;
            }
        }

        [IgnoreDataMember]
        public virtual String DefaultLocationDisplay {
            get {
                return this.DefaultProductLocation == null ? String.Empty : this.DefaultProductLocation.Description;
            }
        }

        [DataMember]
        public virtual DOLookupExternal PricingLevelObject {
            get {
                return this._pricingLevelObject;
            }
            set {
                // Changing the pricing level raises only this property's event, not
                // PricingLevelDisplay's. A view showing the display text updates only when that
                // setter is called.
                if(ReferenceEquals(this._pricingLevelObject, value)) return;
                this._pricingLevelObject = value;
                this.NotifyPropertyChanged(_pricingLevelObjectEventArgs);
            }
        }

        [DataMember]
        public virtual String PricingLevelDisplay {
            get {
                // Derived from PricingLevelObject on each read. For example, a lookup described as
                // Retail yields Retail, and a null lookup yields an empty string.
                return this.PricingLevelObject == null ? String.Empty : this.PricingLevelObject.Description;
            }
            set {
                // The assigned value, including one read during deserialization, is dropped, and
                // only the notification fires.
                this.NotifyPropertyChanged(_pricingLevelDisplayEventArgs);
            }
        }

        [DataMember]
        public virtual String WebsiteDisplay {
            get {
                // Reads Website from the inherited ContactDetail. When ContactDetail is null the
                // result is empty; when present, its Website is returned as is, even if null.
                return this.ContactDetail == null ? String.Empty : this.ContactDetail.Website;
            }
            set {
                // As with PricingLevelDisplay, setting stores nothing and only raises the change
                // notification.
                this.NotifyPropertyChanged(_websiteDisplayEventArgs);
            }
        }
        #endregion
    }
}
