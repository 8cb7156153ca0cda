/*
 * Describes one product pricing rule as a serializable data object: an ID, a numeric range from
 * RangeFrom to RangeTo, an IsSystem flag, and links to a pricing level and a pricing method. Each
 * setter stores a changed value and raises a change notification with event args created once per
 * class. Assigning an equal value raises nothing. The method is held both as PricingMethodID and
 * as a DOProductPricingMethod object, and the two are set independently.
 */
using Mellelix.CommonUtilities;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Only the DataMember properties are serialized. Because DataContractSerializer skips
    /// constructors, a member absent from the data keeps its type's default, such as 0 for the
    /// range bounds or false for IsSystem.
    /// </summary>
    [DataContract()]
    public class DOProductPricingRule : DOBase
    {
        #region [ Fields ]
        private int _productPricingRuleID;
        public static readonly PropertyChangedEventArgs _productPricingRuleIDEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.ProductPricingRuleID);

        private int _pricingMethodID;
        public static readonly PropertyChangedEventArgs _pricingMethodIDEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.PricingMethodID);

        private double _rangeFrom;
        /// <summary>
        /// RangeFrom and RangeTo are independent doubles that start at 0. The setters accept any
        /// pair, including RangeFrom greater than RangeTo, and nothing in this class orders them.
        /// </summary>
        public static readonly PropertyChangedEventArgs _rangeFromEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.RangeFrom);

        private double _rangeTo;
        public static readonly PropertyChangedEventArgs _rangeToEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.RangeTo);

        /// <summary>
        /// Defaults to false. This class only stores and reports the flag.
        /// </summary>
        private bool _isSystem;
        public static readonly PropertyChangedEventArgs _isSystemEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.IsSystem);

        private DOProductPricingLevel _pricingLevelObject;
        public static readonly PropertyChangedEventArgs _pricingLevelObjectEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.PricingLevelObject);

        private DOProductPricingMethod _productPricingLevelObject;
        /// <summary>
        /// These args are created from PricingMethodObject, whose getter and setter use the
        /// _productPricingLevelObject field above. Changes to that field are therefore reported
        /// under the method property.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productPricingLevelObjectEventArgs = InfObservableHelper.CreateArgs<DOProductPricingRule>(x => x.PricingMethodObject);
        #endregion




        #region [ Properties ]
        [DataMember()]
        public virtual int ProductPricingRuleID
        {
            get { return this._productPricingRuleID; }
            set
            {
                if (this._productPricingRuleID != value)
                {
                    this._productPricingRuleID = value;
                    NotifyPropertyChanged(_productPricingRuleIDEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual int PricingMethodID
        {
            get { return this._pricingMethodID; }
            set
            {
                if (this._pricingMethodID != value)
                {
                    this._pricingMethodID = value;
                    NotifyPropertyChanged(_pricingMethodIDEventArgs); ;
                }
            }
        }

        [DataMember()]
        public virtual double RangeFrom
        {
            get { return this._rangeFrom; }
            set
            {
                // The comparison is exact, so a value that differs only by rounding counts as a
                // change and notifies. For example, 0.1 + 0.2 compared with a stored 0.3 is
                // unequal.
                if (this._rangeFrom != value)
                {
                    this._rangeFrom = value;
                    NotifyPropertyChanged(_rangeFromEventArgs); ;
                }
            }
        }

        [DataMember()]
        public virtual double RangeTo
        {
            get { return this._rangeTo; }
            set
            {
                if (this._rangeTo != value)
                {
                    this._rangeTo = value;
                    NotifyPropertyChanged(_rangeToEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual bool IsSystem
        {
            get { return this._isSystem; }
            set
            {
                if (this._isSystem != value)
                {
                    this._isSystem = value;
                    NotifyPropertyChanged(_isSystemEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual DOProductPricingLevel PricingLevelObject
        {
            get { return this._pricingLevelObject; }
            set
            {
                // Setting the level object leaves any level ID elsewhere untouched. This class
                // keeps no level ID of its own.
                if (this._pricingLevelObject != value)
                {
                    this._pricingLevelObject = value;
                    NotifyPropertyChanged(_pricingLevelObjectEventArgs);
                }
            }
        }

        [DataMember()]
        public virtual DOProductPricingMethod PricingMethodObject
        {
            get { return this._productPricingLevelObject; }
            set
            {
                // A different PricingMethodObject does not update PricingMethodID, and setting the
                // ID does not replace this object. Callers keep the two consistent.
                if (this._productPricingLevelObject != value)
                {
                    this._productPricingLevelObject = value;
                    NotifyPropertyChanged(_productPricingLevelObjectEventArgs);
                }
            }
        }
        #endregion
    }
}
