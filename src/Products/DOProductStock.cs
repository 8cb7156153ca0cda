/*
 * Represents a stock record for one product at one location, with received and available
 * quantities, a unit cost and a total cost, each exposed as a DataMember property that reports
 * changes. The setters share one pattern: skip when the new value equals the stored one, otherwise
 * store it and raise NotifyPropertyChanged from DOBase with a static args instance built once from
 * a property expression. Values are stored independently, because no setter recalculates or
 * notifies another property, so TotalCost, AvailableQuantity and the ID/object pairs stay
 * consistent only if callers set them together.
 */
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// DataContract plus DataMember on each property means DataContractSerializer writes all nine
    /// properties, including the ProductLocationObject and ProductObject references.
    /// </summary>
    [DataContract]
    public class DOProductStock : DOBase
    {
        private int _productStockID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs
            _productStockIDEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.ProductStockID);

        private int _productLocationID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs
            _productLocationIDEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.ProductLocationID);

        private decimal _receivedQuantity;
        public static readonly System.ComponentModel.PropertyChangedEventArgs
            _receivedQuantityEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.ReceivedQuantity);

        private decimal _availableQuantity;
        public static readonly System.ComponentModel.PropertyChangedEventArgs
            _availableQuantityEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.AvailableQuantity);

        /// <summary>
        /// The args built from UnitCost are held in _costEventArgs, and UnitCost's setter raises
        /// that instance.
        /// </summary>
        private decimal _unitCost;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _costEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.UnitCost);

        /// <summary>
        /// TotalCost is a stored value, not computed from UnitCost and a quantity: with UnitCost
        /// 2.50 and ReceivedQuantity 4, TotalCost keeps whatever was last assigned until 10.00 is
        /// set explicitly.
        /// </summary>
        private decimal _totalCost;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _totalCostEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.TotalCost);

        private int _productID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.ProductID);

        private DOProductLocation _productLocationObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productLocationObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.ProductLocationObject);

        private DOProduct _productObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStock>(x => x.ProductObject);

        [DataMember]
        public virtual int ProductStockID
        {
            get { return this._productStockID; }
            set
            {
                if (this._productStockID == value)
                    return;
                this._productStockID = value;
                this.NotifyPropertyChanged(_productStockIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductLocationID
        {
            get { return this._productLocationID; }
            set
            {
                if (this._productLocationID == value)
                    return;
                this._productLocationID = value;
                this.NotifyPropertyChanged(_productLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual decimal ReceivedQuantity
        {
            get { return this._receivedQuantity; }
            set
            {
                if (this._receivedQuantity == value)
                    return;
                this._receivedQuantity = value;
                this.NotifyPropertyChanged(_receivedQuantityEventArgs);
            }
        }

        [DataMember]
        public virtual decimal AvailableQuantity
        {
            get { return this._availableQuantity; }
            set
            {
                // Equal values return early, so re-assigning 5 over 5 raises nothing, and 5.0 over
                // 5 also returns because decimal equality ignores scale.
                if (this._availableQuantity == value)
                    return;
                this._availableQuantity = value;
                this.NotifyPropertyChanged(_availableQuantityEventArgs);
            }
        }

        [DataMember]
        public virtual decimal UnitCost
        {
            get { return this._unitCost; }
            set
            {
                if (this._unitCost == value)
                    return;
                this._unitCost = value;
                this.NotifyPropertyChanged(_costEventArgs);
            }
        }

        [DataMember]
        public virtual decimal TotalCost
        {
            get { return _totalCost; }
            set
            {
                if (_totalCost == value)
                    return;
                _totalCost = value;
                NotifyPropertyChanged(_totalCostEventArgs);
            }
        }

        /// <summary>
        /// ProductID and ProductObject are independent fields, and setting one never changes or
        /// notifies the other.
        /// </summary>
        [DataMember]
        public virtual int ProductID
        {
            get { return this._productID; }
            set
            {
                if (this._productID == value)
                    return;
                this._productID = value;
                this.NotifyPropertyChanged(_productIDEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductLocation ProductLocationObject
        {
            get { return this._productLocationObject; }
            set
            {
                // Assigning a location object leaves ProductLocationID unchanged and the reverse
                // is also true, so callers must set both to keep them matching.
                if (this._productLocationObject == value)
                    return;
                this._productLocationObject = value;
                this.NotifyPropertyChanged(_productLocationObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return this._productObject; }
            set
            {
                if (this._productObject == value)
                    return;
                this._productObject = value;
                this.NotifyPropertyChanged(_productObjectEventArgs);
            }
        }
    }
}
