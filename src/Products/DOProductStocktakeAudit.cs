/*
 * Holds one stocktake audit line as a serializable data object: product and stocktake IDs, the
 * adjusted quantity, a closing date, the latest cost and an optional attached DOProduct. Every
 * property follows one pattern. The setter compares the new value with the stored one, and only on
 * a difference stores it and calls NotifyPropertyChanged with a static event-args instance built
 * once for the type. So assigning an equal value is silent, and each real change raises one
 * notification. The static fields are not data members and are never serialized.
 */
namespace Mellelix.DataObjects.Products
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Helpers;
    [DataContract]
    public class DOProductStocktakeAudit : DOBase
    {
        #region DataMembers

        private int _productStocktakeAuditID;
        /// <summary>
        /// Marked as a data member, so DataContractSerializer writes and reads it, and reading goes
        /// through this setter too, so deserializing a non-default value raises a notification.
        /// </summary>
        [DataMember]
        public virtual int ProductStocktakeAuditID
        {
            get { return _productStocktakeAuditID; }
            set
            {
                if (_productStocktakeAuditID != value)
                {
                    _productStocktakeAuditID = value;
                    NotifyPropertyChanged(_productStocktakeAuditIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productStocktakeAuditIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.ProductStocktakeAuditID);

        private int _productID;
        [DataMember]
        public virtual int ProductID
        {
            get { return _productID; }
            set
            {
                if (_productID != value)
                {
                    _productID = value;
                    NotifyPropertyChanged(_productIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.ProductID);

        private int _productStocktakeID;
        [DataMember]
        public virtual int ProductStocktakeID
        {
            get { return _productStocktakeID; }
            set
            {
                if (_productStocktakeID != value)
                {
                    _productStocktakeID = value;
                    NotifyPropertyChanged(_productStocktakeIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productStocktakeIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.ProductStocktakeID);

        private decimal _quantityAdjusted;
        [DataMember]
        public virtual decimal QuantityAdjusted
        {
            get { return _quantityAdjusted; }
            set
            {
                // Decimal comparison ignores scale: with 1.0 stored, assigning 1.00 counts as
                // equal, so nothing is raised and the stored value keeps its single decimal place.
                if (_quantityAdjusted != value)
                {
                    _quantityAdjusted = value;
                    NotifyPropertyChanged(_quantityAdjustedEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _quantityAdjustedEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.QuantityAdjusted);

        private DateTime _closedDate;
        [DataMember]
        public virtual DateTime ClosedDate
        {
            get { return _closedDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged and the old Kind is kept.
                if (_closedDate != value)
                {
                    _closedDate = value;
                    NotifyPropertyChanged(_closedDateEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _closedDateEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.ClosedDate);

        private decimal _latestCost;
        [DataMember]
        public virtual decimal LatestCost
        {
            get
            {
                return _latestCost;
            }
            set
            {
                if (_latestCost != value)
                {
                    _latestCost = value;
                    NotifyPropertyChanged(_latestCostEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _latestCostEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.LatestCost);

        private DOProduct _productObject;
        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                // Uses the != operator available for DOProduct; if it is not overloaded this is a
                // reference comparison, so a different instance with equal contents still counts
                // as a change.
                if (_productObject != value)
                {
                    _productObject = value;
                    NotifyPropertyChanged(_productObjectEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeAudit>(x => x.ProductObject);

        #endregion DataMembers
    }
}
