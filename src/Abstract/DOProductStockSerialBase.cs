/*
 * Keeps a group of serializable values as observable properties: IDs, a serial number, a status, a
 * unit cost, details of the last sale and last purchase, a linked DOProductStock object and a
 * kitset component ID. Each property pairs a private backing field with a public static
 * PropertyChangedEventArgs that is built once per type, so every change reuses that shared
 * instance instead of allocating a new one. A setter compares the incoming value with its field
 * and returns early when they are equal. Only a real change stores the value and passes the cached
 * args to NotifyPropertyChanged, which the class inherits from DOBase.
 */
using System;
using System.ComponentModel;

using System.Runtime.Serialization;

using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Abstract
{
    /// <summary>
    /// Only members marked DataMember take part in DataContract serialization. Because the
    /// attribute sits on the properties, DataContractSerializer writes through the setters, so
    /// deserializing also runs the equality checks and notifications below.
    /// </summary>
    [DataContract]
    public class DOProductStockSerialBase : DOBase
    {
        #region PropertyChangedEventArgs

        int _productStockSerialID;
        /// <summary>
        /// This instance is created once, when the type is initialized, and every instance of the
        /// class shares it. The lambda selects the property instead of spelling its name in a
        /// string, and the same pattern repeats for each property below.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productStockSerialIDEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.ProductStockSerialID);
        /// <summary>
        /// Virtual lets a derived type override the accessors; an override that does not call the
        /// base setter also skips the notification.
        /// </summary>
        [DataMember]
        public virtual int ProductStockSerialID
        {
            get { return _productStockSerialID; }
            set
            {
                // Ints start at 0, so assigning 0 on a fresh object returns here and raises
                // nothing. Assigning 5 stores it and notifies, and assigning 5 again returns
                // early.
                if (_productStockSerialID == value)
                    return;

                // The field is stored before notifying so that a handler reading the property
                // during the notification sees the new value; swapping these two lines would show
                // it the old one.
                _productStockSerialID = value;
                NotifyPropertyChanged(_productStockSerialIDEventArgs);
            }
        }

        int _productStockID;
        public static readonly PropertyChangedEventArgs _productStockIDEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.ProductStockID);
        [DataMember]
        public virtual int ProductStockID
        {
            get { return _productStockID; }
            set
            {
                if (_productStockID == value)
                    return;

                _productStockID = value;
                NotifyPropertyChanged(_productStockIDEventArgs);
            }
        }

        string _serialNumber;
        public static readonly PropertyChangedEventArgs _serialNumberEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.SerialNumber);
        [DataMember]
        public virtual string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                // String == compares contents, so another instance with the same characters counts
                // as unchanged. Null and the empty string differ, so switching between them does
                // notify.
                if (_serialNumber == value)
                    return;

                _serialNumber = value;
                NotifyPropertyChanged(_serialNumberEventArgs);
            }
        }

        ProductSerialStatus _serialStatus;
        public static readonly PropertyChangedEventArgs _serialStatusEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.SerialStatus);
        [DataMember]
        public virtual ProductSerialStatus SerialStatus
        {
            get { return _serialStatus; }
            set
            {
                if (_serialStatus == value)
                    return;

                _serialStatus = value;
                NotifyPropertyChanged(_serialStatusEventArgs);
            }
        }

        decimal _unitCost;
        /// <summary>
        /// Despite its shorter name, this is the args instance raised for UnitCost.
        /// </summary>
        public static readonly PropertyChangedEventArgs _costEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.UnitCost);
        [DataMember]
        public virtual decimal UnitCost
        {
            get { return _unitCost; }
            set
            {
                // Decimal == compares numeric value, not scale. With 1.0 stored, setting 1.00
                // returns here, so the field keeps 1.0 and no notification is raised.
                if (_unitCost == value)
                    return;

                _unitCost = value;
                NotifyPropertyChanged(_costEventArgs);
            }
        }

        int _productIDRef;
        public static readonly PropertyChangedEventArgs _productIDRefEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.ProductIDRef);
        [DataMember]
        public virtual int ProductIDRef
        {
            get { return _productIDRef; }
            set
            {
                if (_productIDRef == value)
                    return;

                _productIDRef = value;
                NotifyPropertyChanged(_productIDRefEventArgs);
            }
        }

        DateTime _lastSoldDate;
        public static readonly PropertyChangedEventArgs _soldDateEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.LastSoldDate);
        [DataMember]
        public virtual DateTime LastSoldDate
        {
            get { return _lastSoldDate; }
            set
            {
                // DateTime == compares ticks only and ignores Kind, so a value with equal ticks
                // but Local instead of Utc returns here and the old Kind stays stored. An unset
                // date reads as DateTime.MinValue.
                if (_lastSoldDate == value)
                    return;

                _lastSoldDate = value;
                NotifyPropertyChanged(_soldDateEventArgs);
            }
        }

        int _lastSoldToID;
        public static readonly PropertyChangedEventArgs _soldToIDEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.LastSoldToID);
        [DataMember]
        public virtual int LastSoldToID
        {
            get { return _lastSoldToID; }
            set
            {
                if (_lastSoldToID == value)
                    return;

                _lastSoldToID = value;
                NotifyPropertyChanged(_soldToIDEventArgs);
            }
        }

        string _lastSoldToDescription;
        public static readonly PropertyChangedEventArgs _lastSoldToDescriptionEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.LastSoldToDescription);
        [DataMember]
        public virtual string LastSoldToDescription
        {
            get { return _lastSoldToDescription; }
            set
            {
                if (_lastSoldToDescription == value)
                    return;

                _lastSoldToDescription = value;
                NotifyPropertyChanged(_lastSoldToDescriptionEventArgs);
            }
        }

        int _lastPurchasedFromID;
        public static readonly PropertyChangedEventArgs _lastPurchasedFromIDEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.LastPurchasedFromID);
        [DataMember]
        public virtual int LastPurchasedFromID
        {
            get { return _lastPurchasedFromID; }
            set
            {
                if (_lastPurchasedFromID == value)
                    return;

                _lastPurchasedFromID = value;
                NotifyPropertyChanged(_lastPurchasedFromIDEventArgs);
            }
        }

        string _lastPurchasedFromDescription;
        public static readonly PropertyChangedEventArgs _lastPurchasedFromDescriptionEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.LastPurchasedFromDescription);
        [DataMember]
        public virtual string LastPurchasedFromDescription
        {
            get { return _lastPurchasedFromDescription; }
            set
            {
                if (_lastPurchasedFromDescription == value)
                    return;

                _lastPurchasedFromDescription = value;
                NotifyPropertyChanged(_lastPurchasedFromDescriptionEventArgs);
            }
        }

        DataObjects.Products.DOProductStock _productStockObject;
        public static readonly PropertyChangedEventArgs _productStockObjectEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.ProductStockObject);
        /// <summary>
        /// Marked DataMember, so a referenced object, when set, is serialized along with this one.
        /// </summary>
        [DataMember]
        public virtual DataObjects.Products.DOProductStock ProductStockObject
        {
            get { return _productStockObject; }
            set
            {
                // The object casts force a reference comparison and bypass any == overload on
                // DOProductStock. A different instance with identical contents still replaces the
                // field and notifies, while reassigning the same instance does nothing.
                if ((object)_productStockObject == (object)value)
                    return;

                _productStockObject = value;
                NotifyPropertyChanged(_productStockObjectEventArgs);
            }
        }

        int _kitsetComponentProductID;
        public static readonly PropertyChangedEventArgs _kitsetComponentProductIDEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOProductStockSerialBase>(x => x.KitsetComponentProductID);
        [DataMember]
        public virtual int KitsetComponentProductID
        {
            get { return _kitsetComponentProductID; }
            set
            {
                // As with the other IDs, 0 is the default, so assigning 0 to a fresh object raises
                // no notification.
                if (_kitsetComponentProductID == value)
                    return;

                _kitsetComponentProductID = value;
                NotifyPropertyChanged(_kitsetComponentProductIDEventArgs);
            }
        }
        #endregion
    }

}
