/*
 * Holds one promotional price as a serializable data object: an ID, the pricing level it belongs
 * to, a price, a quantity and a date window. Each property setter stores a new value and calls the
 * inherited NotifyPropertyChanged only when the value differs from the old one. The event args it
 * passes are created once per class. The level is kept both as PricingLevelID and as a
 * DOProductPricingLevel object, and the two are set separately.
 */
using System;
using Mellelix.CommonUtilities;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Only the DataMember properties are serialized. DataContractSerializer does not run
    /// constructors or field initializers when it builds an instance, so a date missing from the
    /// data stays at default(DateTime) rather than the MinimumDate or MaximumDate set below.
    /// </summary>
    [DataContract()]
    public class DOProductPricingPromo : DOBase
    {
        public DOProductPricingPromo()
        {
            Console.WriteLine("");
        }

        #region [ Fields ]
        private int _pricingPromoID;
        /// <summary>
        /// These args are built once per class and reused on every notification, so setters
        /// allocate nothing. The lambda selects the property the args describe.
        /// </summary>
        public static readonly PropertyChangedEventArgs _pricingPromoIDEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.PricingPromoID);

        private int _pricingLevelID;
        public static readonly PropertyChangedEventArgs _pricingLevelIDEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.PricingLevelID);

        private double _price;
        public static readonly PropertyChangedEventArgs _priceEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.Price);

        /// <summary>
        /// A new instance starts with DateFrom at GlobalConstants.MinimumDate and DateTo at
        /// MaximumDate. This gives the promo the widest window those constants allow until both
        /// ends are set.
        /// </summary>
        private DateTime _dateFrom = GlobalConstants.MinimumDate;
        public static readonly PropertyChangedEventArgs _dateFromEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.DateFrom);

        private DateTime _dateTo = GlobalConstants.MaximumDate;
        public static readonly PropertyChangedEventArgs _dateToEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.DateTo);

        private double _quantity;
        public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.Quantity);

        private DOProductPricingLevel _pricingLevelObject;
        public static readonly PropertyChangedEventArgs _pricingLevelObjectEventArgs = InfObservableHelper.CreateArgs<DOProductPricingPromo>(x => x.PricingLevelObject);

        #endregion

        #region [ Properties ]
        [DataMember()]
        public virtual int PricingPromoID
        {
            get { return this._pricingPromoID; }
            set
            {
                // Assigning the current value again raises no notification. For example, setting 5
                // on an ID that is already 5 leaves listeners untouched.
                if (this._pricingPromoID != value)
                {
                    this._pricingPromoID = value;
                    NotifyPropertyChanged(_pricingPromoIDEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual int PricingLevelID
        {
            get { return this._pricingLevelID; }
            set
            {
                if (this._pricingLevelID != value)
                {
                    this._pricingLevelID = value;
                    NotifyPropertyChanged(_pricingLevelIDEventArgs); ;
                }
            }
        }

        [DataMember()]
        public virtual double Price
        {
            get { return this._price; }
            set
            {
                // With doubles, != is true whenever either side is NaN, so assigning NaN notifies
                // every time, even over a stored NaN.
                if (this._price != value)
                {
                    this._price = value;
                    NotifyPropertyChanged(_priceEventArgs); ;
                }
            }
        }

        [DataMember()]
        public virtual DateTime DateFrom
        {
            get { return this._dateFrom; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // neither stored nor notified.
                if (this._dateFrom != value)
                {
                    this._dateFrom = value;
                    NotifyPropertyChanged(_dateFromEventArgs); ;
                }
            }
        }

        [DataMember()]
        public virtual DateTime DateTo
        {
            get { return this._dateTo; }
            set
            {
                if (this._dateTo != value)
                {
                    this._dateTo = value;
                    NotifyPropertyChanged(_dateToEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual double Quantity
        {
            get { return this._quantity; }
            set
            {
                if (this._quantity != value)
                {
                    this._quantity = value;
                    NotifyPropertyChanged(_quantityEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual DOProductPricingLevel PricingLevelObject
        {
            get { return this._pricingLevelObject; }
            set
            {
                // Setting this object does not change PricingLevelID, and setting the ID does not
                // load or clear this object, so callers keep them in step.
                if (this._pricingLevelObject != value)
                {
                    this._pricingLevelObject = value;
                    NotifyPropertyChanged(_pricingLevelObjectEventArgs);
                }
            }
        }
        #endregion
    }
}
