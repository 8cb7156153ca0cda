/*
 * Holds one stocktake snapshot entry: the IDs of the stocktake, product and bin it belongs to, the
 * recorded in-stock and allocated quantities, and optional references to the related product, bin
 * and stocktake objects. Each property setter ignores an assignment equal to the current value.
 * Otherwise it stores the value and raises a change notification through NotifyPropertyChanged
 * from DOBase, using an event-args instance built once per property. Members marked DataMember
 * travel with the data contract serializer. SnapshotCount is left out of serialization and is
 * computed from InStockQuantity and Allocated whenever it is read.
 */
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the private backing fields are not part of
    /// the contract and each value crosses the wire through its property.
    /// </summary>
    [DataContract]
    public class DOProductStocktakeSnapshot : Mellelix.DataObjects.DOBase
    {
        private int _productStocktakeSnapshotID;
        /// <summary>
        /// These event args are created once when the type initializes and are shared by every
        /// instance, so raising a notification allocates no new args object per call.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productStocktakeSnapshotIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductStocktakeSnapshotID);
        [DataMember]
        public virtual int ProductStocktakeSnapshotID
        {
            get { return _productStocktakeSnapshotID; }
            set
            {
                // The early return means an unchanged assignment raises no PropertyChanged event,
                // so listeners see only real changes.
                if (_productStocktakeSnapshotID == value)
                    return;

                _productStocktakeSnapshotID = value;
                NotifyPropertyChanged(_productStocktakeSnapshotIDEventArgs);
            }
        }

        private int _productStocktakeID;
        public static readonly PropertyChangedEventArgs _productStocktakeIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductStocktakeID);
        [DataMember]
        public virtual int ProductStocktakeID
        {
            get { return _productStocktakeID; }
            set
            {
                if (_productStocktakeID == value)
                    return;

                _productStocktakeID = value;
                NotifyPropertyChanged(_productStocktakeIDEventArgs);
            }
        }

        private int _productID;
        public static readonly PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductID);
        [DataMember]
        public virtual int ProductID
        {
            get { return _productID; }
            set
            {
                if (_productID == value)
                    return;

                _productID = value;
                NotifyPropertyChanged(_productIDEventArgs);
            }
        }

        private decimal _inStockQuantity;
        public static readonly PropertyChangedEventArgs _inStockQuantityEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.InStockQuantity);
        [DataMember]
        public virtual decimal InStockQuantity
        {
            get { return _inStockQuantity; }
            set
            {
                // Decimal equality compares value, not scale. If 5.0 is held and 5.00 is assigned,
                // this returns without notifying, and the stored value keeps its old scale.
                if (_inStockQuantity == value)
                    return;

                _inStockQuantity = value;
                NotifyPropertyChanged(_inStockQuantityEventArgs);
            }
        }

        private decimal _allocated;
        public static readonly PropertyChangedEventArgs _allocatedEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.Allocated);
        [DataMember]
        public virtual decimal Allocated
        {
            get { return _allocated; }
            set
            {
                if (_allocated == value)
                    return;

                _allocated = value;
                NotifyPropertyChanged(_allocatedEventArgs);
            }
        }

        private int _productLocationBinID;
        public static readonly PropertyChangedEventArgs _productLocationBinIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductLocationBinID);
        [DataMember]
        public virtual int ProductLocationBinID
        {
            get { return _productLocationBinID; }
            set
            {
                if (_productLocationBinID == value)
                    return;

                _productLocationBinID = value;
                NotifyPropertyChanged(_productLocationBinIDEventArgs);
            }
        }

        /// <summary>
        /// The ProductID and ProductObject setters don't touch each other, so assigning one leaves
        /// the other as it was; callers keep the pair consistent. The bin and stocktake ID/object
        /// pairs below work the same way.
        /// </summary>
        private DOProduct _productObject;
        public static readonly PropertyChangedEventArgs _productObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductObject);
        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                if (_productObject == value)
                    return;

                _productObject = value;
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }

        private DOProductLocationBin _productLocationBinObject;
        public static readonly PropertyChangedEventArgs _productLocationBinObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductLocationBinObject);
        [DataMember]
        public virtual DOProductLocationBin ProductLocationBinObject
        {
            get { return _productLocationBinObject; }
            set
            {
                if (_productLocationBinObject == value)
                    return;

                _productLocationBinObject = value;
                NotifyPropertyChanged(_productLocationBinObjectEventArgs);
            }
        }

        private DOProductStocktake _productStocktakeObject;
        public static readonly PropertyChangedEventArgs _productStocktakeObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.ProductStocktakeObject);
        [DataMember]
        public virtual DOProductStocktake ProductStocktakeObject
        {
            get { return _productStocktakeObject; }
            set
            {
                if (_productStocktakeObject == value)
                    return;

                _productStocktakeObject = value;
                NotifyPropertyChanged(_productStocktakeObjectEventArgs);
            }
        }

        private decimal _snapshotCount;
        public static readonly PropertyChangedEventArgs _snapshotCountEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSnapshot>(x => x.SnapshotCount);
        /// <summary>
        /// IgnoreDataMember keeps SnapshotCount out of the serialized form. A receiver that reads
        /// the property recomputes it from the two serialized quantities.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal SnapshotCount
        {
            get 
            {
                // Derived on every read from these two properties. With InStockQuantity 12 and
                // Allocated 4.5 it returns 7.5. It goes negative when Allocated exceeds the stock,
                // for example 3 - 5 = -2.
                return InStockQuantity - Allocated;
            }
            set
            {
                if (_snapshotCount == value)
                    return;

                _snapshotCount = value;
                NotifyPropertyChanged(_snapshotCountEventArgs);
            }
        }

    }
}
