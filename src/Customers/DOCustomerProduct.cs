/*
 * Records one product sold to one customer: the customer and product keys, the invoice, the
 * selling units, the rate, the last quantity and sale date, plus optional loaded customer and
 * product objects. Every setter follows the same order: it compares with the stored value, returns
 * if unchanged, stores the value, then raises a change notification through the base class using
 * that property's static event-args instance. Value types and strings compare by value, while the
 * two object references compare by identity. The key fields and the loaded objects are kept
 * separately, and nothing here keeps one in step with the other.
 */
namespace Mellelix.DataObjects.Customers {
    #region using

    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Mellelix.DataObjects.Abstract;

    using Helpers;
    #endregion

    public class DOCustomerProduct : DOBase {

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: IDs and decimals are 0, strings and objects are null,
        /// and LastSaleDate is DateTime.MinValue.
        /// </summary>
        public DOCustomerProduct() {
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Each private backing field pairs with a public static event-args field, built once when
        /// the type initializes and shared by all instances.
        /// </summary>
        private Int32 _customerProductID;
        public static readonly PropertyChangedEventArgs _customerProductIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.CustomerProductID);

        private Int32 _customerID;
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.CustomerID);

        private Int32 _productID;
        public static readonly PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.ProductID);

        private String _invoiceNumber;
        public static readonly PropertyChangedEventArgs _invoiceNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.InvoiceNumber);

        private String _sellingUnits;
        public static readonly PropertyChangedEventArgs _sellingUnitsEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.SellingUnits);

        private Decimal _unitRate;
        public static readonly PropertyChangedEventArgs _unitRateEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.UnitRate);

        private Decimal _quantityLastSold;
        public static readonly PropertyChangedEventArgs _quantityLastSoldEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.QuantityLastSold);

        private DateTime _lastSaleDate;
        public static readonly PropertyChangedEventArgs _lastSaleDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.LastSaleDate);

        private DOCustomer _customerObject;
        public static readonly PropertyChangedEventArgs _customerObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.CustomerObject);

        private Mellelix.DataObjects.Products.DOProduct _productObject;
        public static readonly PropertyChangedEventArgs _productObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerProduct>(x => x.ProductObject);

        #endregion

        #region Public Properties

        [DataMember]
        public virtual Int32 CustomerProductID {
            get {
                return this._customerProductID;
            }
            set {
                if(this._customerProductID == value) return;
                this._customerProductID = value;
                this.NotifyPropertyChanged(_customerProductIDEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 CustomerID {
            get {
                return this._customerID;
            }
            set {
                if(this._customerID == value) return;
                this._customerID = value;
                this.NotifyPropertyChanged(_customerIDEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 ProductID {
            get {
                return this._productID;
            }
            set {
                if(this._productID == value) return;
                this._productID = value;
                this.NotifyPropertyChanged(_productIDEventArgs);
            }
        }

        /// <summary>
        /// InvoiceNumber may hold null, which the getter returns as is.
        /// </summary>
        [DataMember]
        public virtual String InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                // String == compares content, so assigning an equal string held in a different
                // instance raises no event, and null over null also returns early.
                if(this._invoiceNumber == value) return;
                this._invoiceNumber = value;
                this.NotifyPropertyChanged(_invoiceNumberEventArgs);
            }
        }

        [DataMember]
        public virtual String SellingUnits {
            get {
                return this._sellingUnits;
            }
            set {
                if(this._sellingUnits == value) return;
                this._sellingUnits = value;
                this.NotifyPropertyChanged(_sellingUnitsEventArgs);
            }
        }

        [DataMember]
        public virtual Decimal UnitRate {
            get {
                return this._unitRate;
            }
            set {
                // Decimal equality ignores scale: 1.0m and 1.00m compare equal, so changing only
                // the scale keeps the old stored value and raises nothing.
                if(this._unitRate == value) return;
                this._unitRate = value;
                this.NotifyPropertyChanged(_unitRateEventArgs);
            }
        }

        [DataMember]
        public virtual Decimal QuantityLastSold {
            get {
                return this._quantityLastSold;
            }
            set {
                if(this._quantityLastSold == value) return;
                this._quantityLastSold = value;
                this.NotifyPropertyChanged(_quantityLastSoldEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime LastSaleDate {
            get {
                return this._lastSaleDate;
            }
            set {
                // DateTime == compares ticks only, so a value that differs just in Kind counts as
                // unchanged and is not stored.
                if(this._lastSaleDate == value) return;
                this._lastSaleDate = value;
                this.NotifyPropertyChanged(_lastSaleDateEventArgs);
            }
        }

        [DataMember]
        public virtual DOCustomer CustomerObject {
            get {
                return _customerObject;
            }
            set {
                // This is an identity check. A different DOCustomer instance with identical data
                // still replaces the field and raises the event, while assigning the same instance
                // does nothing. CustomerID is not changed here.
                if(ReferenceEquals(this._customerObject, value)) return;
                this._customerObject = value;
                this.NotifyPropertyChanged(_customerObjectEventArgs);
            }
        }

        [DataMember]
        public virtual Mellelix.DataObjects.Products.DOProduct ProductObject {
            get {
                return _productObject;
            }
            set {
                // Follows the same identity rule as CustomerObject, and ProductID stays as it was
                // when a product object is assigned.
                if(ReferenceEquals(this._productObject, value)) return;
                this._productObject = value;
                this.NotifyPropertyChanged(_productObjectEventArgs);
            }
        }

        #endregion
    }
}
