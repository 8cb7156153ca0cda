/*
 * Represents one product line within a stocktake batch: the counted quantity, links to the batch
 * and to a snapshot of recorded stock, and the serial numbers involved. Setters follow one
 * pattern: skip when unchanged, otherwise store and raise a cached change notification.
 * ProductCount is the hub. Its setter also announces UserProductCount and Difference, since both
 * read the count, and writing through UserProductCount additionally flags the line as modified.
 * Difference and HasBackgroundColour are computed in their getters from the count, the snapshot
 * and StockSerials, so those must be attached before either value is meaningful.
 */
namespace Mellelix.DataObjects.Products
{
    #region USING
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Mellelix.DataObjects.Helpers;
    #endregion

    /// <summary>
    /// class of DOProductStocktakeProduct
    /// </summary>
    [DataContract]
    public class DOProductStocktakeProduct : DOBase
    {
        #region [ PRIVATE FIELDS ]

        /// <summary>
        /// Each static args object is created once per type from a selector expression and reused
        /// for every notification of that property.
        /// </summary>
        private int _productStocktakeProductID;
        public static readonly PropertyChangedEventArgs _productStocktakeProductIDEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.ProductStocktakeProductID);

        private int _productStoctakeBatchID;
        public static readonly PropertyChangedEventArgs _productStoctakeBatchIDEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.ProductStocktakeBatchID);

        private int _productStocktakeSnapshotID;
        public static readonly PropertyChangedEventArgs _productStocktakeSnapshotIDEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.ProductStocktakeSnapshotID);

        private decimal _productCount;
        public static readonly PropertyChangedEventArgs _productCountEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.ProductCount);

        private bool _isModified;
        public static readonly PropertyChangedEventArgs _isModifiedEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.IsModified);

        private List<DOProductStocktakeSerial> _stocktakeSerials;
        public static readonly PropertyChangedEventArgs _stocktakeSerialsEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.StocktakeSerials);

        private DOProductStocktakeBatch _productStocktakeBatchObject;
        public static readonly PropertyChangedEventArgs _productStocktakeBatchObjectEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.ProductStocktakeBatchObject);

        private DOProductStocktakeSnapshot _productStocktakeSnapshotObject;
        public static readonly PropertyChangedEventArgs _productStocktakeSnapshotObjectEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.ProductStocktakeSnapshotObject);

        /// <summary>
        /// Read by the Difference getter only while no snapshot is attached; otherwise the computed
        /// value wins.
        /// </summary>
        private decimal _difference;
        public static readonly PropertyChangedEventArgs _differenceEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.Difference);
        /// <summary>
        /// No backing field exists for UserProductCount because it reads and writes _productCount,
        /// so these args are raised from the ProductCount setter.
        /// </summary>
        public static readonly PropertyChangedEventArgs _userProductCountEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.UserProductCount);

        private string _background;
        public static readonly PropertyChangedEventArgs _backgroundEventArgs
                = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.Background);

        /// <summary>
        /// Every read of HasBackgroundColour overwrites this field, so a value stored through the
        /// setter lasts only until the next get.
        /// </summary>
        private bool _hasBackgroundColour;
        public static readonly PropertyChangedEventArgs _hasBackgroundColourEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.HasBackgroundColour);

        /// <summary>
        /// A null list here makes the serial check fail for any product that tracks purchased
        /// serial numbers.
        /// </summary>
        private List<DOProductStockSerial> _stockSerials;
        public static readonly PropertyChangedEventArgs _stockSerialsEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktakeProduct>(x => x.StockSerials);

        #endregion PRIVATE FIELDS

        #region [ PROPERTIES ]

        [DataMember]
        public virtual int ProductStocktakeProductID
        {
            get { return _productStocktakeProductID; }
            set
            {
                if (_productStocktakeProductID == value)
                {
                    return;
                }

                _productStocktakeProductID = value;
                NotifyPropertyChanged(_productStocktakeProductIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductStocktakeBatchID
        {
            get { return _productStoctakeBatchID; }
            set
            {
                if (_productStoctakeBatchID == value)
                {
                    return;
                }

                _productStoctakeBatchID = value;
                NotifyPropertyChanged(_productStoctakeBatchIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductStocktakeSnapshotID
        {
            get { return _productStocktakeSnapshotID; }
            set
            {
                if (_productStocktakeSnapshotID == value)
                {
                    return;
                }

                _productStocktakeSnapshotID = value;
                NotifyPropertyChanged(_productStocktakeSnapshotIDEventArgs);
            }
        }

        [DataMember]
        public virtual decimal ProductCount
        {
            get { return _productCount; }
            set
            {
                // Decimal equality compares numeric value, so replacing 5 with 5.0 counts as
                // unchanged and raises none of the three events below.
                if (_productCount == value)
                {
                    return;
                }

                _productCount = value;
                // Three notifications follow because UserProductCount and Difference both derive
                // from _productCount; without them, bindings to those two would keep showing stale
                // values.
                NotifyPropertyChanged(_productCountEventArgs);
                NotifyPropertyChanged(_userProductCountEventArgs);
                NotifyPropertyChanged(_differenceEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsModified
        {
            get { return _isModified; }
            set
            {
                if (_isModified == value)
                {
                    return;
                }

                _isModified = value;
                NotifyPropertyChanged(_isModifiedEventArgs);
            }
        }

        /// <summary>
        /// Unlike StockSerials, this list is serialized. The serial check in
        /// HasExactSerialNumbersSingleProduct reads StockSerials, not this list.
        /// </summary>
        [DataMember]
        public virtual List<DOProductStocktakeSerial> StocktakeSerials
        {
            get { return _stocktakeSerials; }
            set
            {
                if (_stocktakeSerials == value)
                {
                    return;
                }

                _stocktakeSerials = value;
                NotifyPropertyChanged(_stocktakeSerialsEventArgs);
            }
        }

        /// <summary>
        /// Independent of ProductStocktakeBatchID; setting the object leaves the ID unchanged.
        /// </summary>
        [DataMember]
        public virtual DOProductStocktakeBatch ProductStocktakeBatchObject
        {
            get { return _productStocktakeBatchObject; }
            set
            {
                if (_productStocktakeBatchObject == value)
                {
                    return;
                }

                _productStocktakeBatchObject = value;
                NotifyPropertyChanged(_productStocktakeBatchObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductStocktakeSnapshot ProductStocktakeSnapshotObject
        {
            get { return _productStocktakeSnapshotObject; }
            set
            {
                if (_productStocktakeSnapshotObject == value)
                {
                    return;
                }

                // Attaching or removing a snapshot switches Difference between the stored and
                // computed value. This setter raises only its own notification, not one for
                // Difference.
                _productStocktakeSnapshotObject = value;
                NotifyPropertyChanged(_productStocktakeSnapshotObjectEventArgs);
            }
        }

        /// <summary>
        /// The getter recomputes from the count and the snapshot when
        /// ProductStocktakeSnapshotObject is set. Example: count 8, in stock 10, allocated 3 gives
        /// 8 - (10 - 3) = 1. A value assigned through the setter is stored in _difference and
        /// returned here only while there is no snapshot.
        /// </summary>
        [DataMember]
        public virtual decimal Difference
        {
            get { return ProductStocktakeSnapshotObject == null ? _difference : _productCount - (ProductStocktakeSnapshotObject.InStockQuantity - ProductStocktakeSnapshotObject.Allocated); }
            // There is no equality check, so every assignment raises a notification, even when a
            // snapshot means the stored value is never returned.
            set { _difference = value; NotifyPropertyChanged(_differenceEventArgs); }
        }

        /// <summary>
        /// Not serialized. Setting ProductCount directly changes the count without touching
        /// IsModified; only this setter flags the line.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal UserProductCount
        {
            get { return _productCount; }
            // Goes through ProductCount so the three notifications fire, then sets IsModified
            // regardless of whether the count changed. Re-entering 8 over 8 raises no count events
            // but still marks the line modified.
            set { ProductCount = value; IsModified = true; }
        }

        [IgnoreDataMember]
        public virtual string Background
        {
            get { return _background; }
            set
            {
                if (_background == value)
                {
                    return;
                }

                _background = value;
                NotifyPropertyChanged(_backgroundEventArgs);
            }
        }

        /// <summary>
        /// As a DataMember this is serialized from the getter's computed result. On deserialization
        /// the setter stores a value that the next read replaces.
        /// </summary>
        [DataMember]
        public virtual bool HasBackgroundColour
        {
            get
            {
                // The result is recomputed on each read: true when the serial check fails, false
                // otherwise. The getter itself raises no notification.
                _hasBackgroundColour = false;
                if (!HasExactSerialNumbersSingleProduct(this))
                {
                    _hasBackgroundColour = true;
                }
                return _hasBackgroundColour;
            }
            set
            {
                if (_hasBackgroundColour == value)
                {
                    return;
                }

                _hasBackgroundColour = value;
                NotifyPropertyChanged(_hasBackgroundColourEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual List<DOProductStockSerial> StockSerials
        {
            get { return _stockSerials; }
            set
            {
                if (_stockSerials == value)
                {
                    return;
                }

                _stockSerials = value;
                NotifyPropertyChanged(_stockSerialsEventArgs);
            }
        }

        private bool HasExactSerialNumbersSingleProduct(DOProductStocktakeProduct product)
        {
            bool status = true;
            // Only products whose snapshot product has TrackPurchasedSerialNumbers set are
            // checked. A missing snapshot or product leaves status true.
            if (ProductStocktakeSnapshotObject != null && ProductStocktakeSnapshotObject.ProductObject != null && ProductStocktakeSnapshotObject.ProductObject.TrackPurchasedSerialNumbers)
            {
                // The decimal count is compared with the integer list size. ProductCount 3 with 2
                // serials gives false, and 3 with 3 gives true. A fractional count such as 2.5 can
                // never match, and a null list always fails.
                if (StockSerials == null || ProductCount != StockSerials.Count)
                {
                    status = false;
                }
            }
            return status;
        }

        #endregion PROPERTIES

    }
}
