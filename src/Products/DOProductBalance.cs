/*
 * Holds one balance record tying a product to a location and bin, with stock quantities and three
 * general-ledger account links, as a data-contract object whose every property raises a change
 * notification only when its value actually changes. Each property pairs a private backing field
 * with a static PropertyChangedEventArgs that is passed to the inherited NotifyPropertyChanged.
 * Two kinds of setter do more than store a value. Setting InStockQuantity recomputes Available
 * from stock minus allocated. Setting any of the three account objects copies that account's
 * AccountID, or 0 for null, straight into the matching ID field, so only the object property's
 * change is announced.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Financials;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductBalance : DOBase
    {
        #region Fields & Properties

        private int _productBalanceID;
        /// <summary>
        /// Static and readonly, so this args object is created once for the class and reused by
        /// every instance's notification instead of being allocated on each change; every property
        /// below follows the same pattern.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productBalanceIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductBalanceID);
        [DataMember]
        public virtual int ProductBalanceID
        {
            get { return _productBalanceID; }
            set
            {
                // The inequality guard makes assigning the current value a no-op, with no field
                // write and no event, so listeners hear only real changes.
                if (_productBalanceID != value)
                {
                    _productBalanceID = value;
                    // The event is raised after the field is written, so a handler that reads
                    // ProductBalanceID already sees the new value.
                    NotifyPropertyChanged(_productBalanceIDEventArgs);
                }
            }
        }

        private int _productID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductID);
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

        private int _productLocationID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productLocationIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductLocationID);
        [DataMember]
        public virtual int ProductLocationID
        {
            get { return _productLocationID; }
            set
            {
                if (_productLocationID != value)
                {
                    _productLocationID = value;
                    NotifyPropertyChanged(_productLocationIDEventArgs);
                }
            }
        }

        /// <summary>
        /// Backing field for the on-hand quantity, and the first operand of the Available
        /// calculation in this setter.
        /// </summary>
        private decimal _inStockQuantity;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _inStockQuantityEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.InStockQuantity);
        [DataMember]
        public virtual decimal InStockQuantity
        {
            get { return _inStockQuantity; }
            set
            {
                // Decimal equality ignores scale: 5.0m and 5.00m compare equal, so changing only
                // trailing zeros raises nothing and does not recompute Available.
                if (_inStockQuantity != value)
                {
                    _inStockQuantity = value;
                    NotifyPropertyChanged(_inStockQuantityEventArgs);
                    // Goes through the Available property rather than its field, so a second event
                    // fires when the result differs. Example: with 3 allocated, raising stock from
                    // 10 to 12 moves Available from 7 to 9. Nothing clamps the result, so stock 2
                    // with 5 allocated gives -3.
                    Available = _inStockQuantity - _allocated;
                }
            }
        }

        private decimal _minOrder;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _minOrderEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.MinOrder);
        [DataMember]
        public virtual decimal MinOrder
        {
            get { return _minOrder; }
            set
            {
                if (_minOrder != value)
                {
                    _minOrder = value;
                    NotifyPropertyChanged(_minOrderEventArgs);
                }
            }
        }

        private decimal _maxOrder;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _maxOrderEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.MaxOrder);
        [DataMember]
        public virtual decimal MaxOrder
        {
            get { return _maxOrder; }
            set
            {
                if (_maxOrder != value)
                {
                    _maxOrder = value;
                    NotifyPropertyChanged(_maxOrderEventArgs);
                }
            }
        }

        private decimal _onOrder;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _onOrderEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.OnOrder);
        [DataMember]
        public virtual decimal OnOrder
        {
            get { return _onOrder; }
            set
            {
                if (_onOrder != value)
                {
                    _onOrder = value;
                    NotifyPropertyChanged(_onOrderEventArgs);
                }
            }
        }

        private decimal _backOrder;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _backOrderEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.BackOrder);
        [DataMember]
        public virtual decimal BackOrder
        {
            get { return _backOrder; }
            set
            {
                if (_backOrder != value)
                {
                    _backOrder = value;
                    NotifyPropertyChanged(_backOrderEventArgs);
                }
            }
        }

        /// <summary>
        /// Read by the InStockQuantity setter as the amount subtracted when Available is
        /// recomputed.
        /// </summary>
        private decimal _allocated;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _allocatedEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.Allocated);
        [DataMember]
        public virtual decimal Allocated
        {
            get { return _allocated; }
            set
            {
                if (_allocated != value)
                {
                    // Available is not recomputed here. When both quantities change, set Allocated
                    // before InStockQuantity so that Available reflects both.
                    _allocated = value;
                    NotifyPropertyChanged(_allocatedEventArgs);
                }
            }
        }

        private int _productLocationBinID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productLocationBinIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductLocationBinID);
        [DataMember]
        public virtual int ProductLocationBinID
        {
            get { return _productLocationBinID; }
            set
            {
                if (_productLocationBinID != value)
                {
                    _productLocationBinID = value;
                    NotifyPropertyChanged(_productLocationBinIDEventArgs);
                }
            }
        }

        private int _salesAccountID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _salesAccountIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.SalesAccountID);
        [DataMember]
        public virtual int SalesAccountID
        {
            get { return _salesAccountID; }
            set
            {
                // Setting the ID directly leaves SalesAccountObject untouched, so the two can
                // disagree until an object is assigned again.
                if (_salesAccountID != value)
                {
                    _salesAccountID = value;
                    NotifyPropertyChanged(_salesAccountIDEventArgs);
                }
            }
        }

        private int _purchaseAccountID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _purchaseAccountIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.PurchaseAccountID);
        [DataMember]
        public virtual int PurchaseAccountID
        {
            get { return _purchaseAccountID; }
            set
            {
                // Same one-way relation as the sales ID: this setter never changes
                // PurchaseAccountObject.
                if (_purchaseAccountID != value)
                {
                    _purchaseAccountID = value;
                    NotifyPropertyChanged(_purchaseAccountIDEventArgs);
                }
            }
        }

        private int _closingStockAccountID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _closingStockAccountIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ClosingStockAccountID);
        [DataMember]
        public virtual int ClosingStockAccountID
        {
            get { return _closingStockAccountID; }
            set
            {
                // Same one-way relation: this setter never changes ClosingStockAccountObject.
                if (_closingStockAccountID != value)
                {
                    _closingStockAccountID = value;
                    NotifyPropertyChanged(_closingStockAccountIDEventArgs);
                }
            }
        }

        /// <summary>
        /// Holds whatever was written last, either by the InStockQuantity setter or directly
        /// through this public setter, which can overwrite the computed value.
        /// </summary>
        private decimal _available;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _availableEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.Available);
        [DataMember]
        public virtual decimal Available
        {
            get { return _available; }
            set
            {
                if (_available != value)
                {
                    _available = value;
                    NotifyPropertyChanged(_availableEventArgs);
                }
            }
        }


        /// <summary>
        /// Unlike the three account objects below, this setter does not copy anything into
        /// ProductID, so the reference and the ID are kept in step elsewhere.
        /// </summary>
        private DOProduct _productObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductObject);
        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                if (_productObject != value)
                {
                    _productObject = value;
                    NotifyPropertyChanged(_productObjectEventArgs);
                }
            }
        }

        /// <summary>
        /// Not synchronised with ProductLocationID; assigning one leaves the other as it was.
        /// </summary>
        private DOProductLocation _productLocationObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productLocationObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductLocationObject);
        [DataMember]
        public virtual DOProductLocation ProductLocationObject
        {
            get { return _productLocationObject; }
            set
            {
                if (_productLocationObject != value)
                {
                    _productLocationObject = value;
                    NotifyPropertyChanged(_productLocationObjectEventArgs);
                }
            }
        }

        /// <summary>
        /// Not synchronised with ProductLocationBinID; assigning one leaves the other as it was.
        /// </summary>
        private DOProductLocationBin _productLocationBinObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productLocationBinObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ProductLocationBinObject);
        [DataMember]
        public virtual DOProductLocationBin ProductLocationBinObject
        {
            get { return _productLocationBinObject; }
            set
            {
                if (_productLocationBinObject != value)
                {
                    _productLocationBinObject = value;
                    NotifyPropertyChanged(_productLocationBinObjectEventArgs);
                }
            }
        }

        private DOFinAccountGL _salesAccountObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _salesAccountObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.SalesAccountObject);
        [DataMember]
        public virtual DOFinAccountGL SalesAccountObject
        {
            get { return _salesAccountObject; }
            set
            {
                if (_salesAccountObject != value)
                {
                    _salesAccountObject = value;
                    // Keeps the ID in step with the object. Example: assigning an account whose
                    // AccountID is 42 makes SalesAccountID 42, and assigning null resets it to 0.
                    if (_salesAccountObject != null)
                    {
                        // Writes the field, not the SalesAccountID property, so no SalesAccountID
                        // event fires; code bound to the ID must also watch SalesAccountObject.
                        _salesAccountID = _salesAccountObject.AccountID;
                    }
                    else
                    {
                        _salesAccountID = 0;
                    }
                    // A single event is raised after both fields are updated, so a handler sees
                    // the object and the ID already matching.
                    NotifyPropertyChanged(_salesAccountObjectEventArgs);
                }
            }
        }

        private DOFinAccountGL _purchaseAccountObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _purchaseAccountObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.PurchaseAccountObject);
        [DataMember]
        public virtual DOFinAccountGL PurchaseAccountObject
        {
            get { return _purchaseAccountObject; }
            set
            {
                if (_purchaseAccountObject != value)
                {
                    _purchaseAccountObject = value;
                    // Same copy as for the sales account: an account with AccountID 7 makes
                    // PurchaseAccountID 7, and null makes it 0.
                    if (_purchaseAccountObject != null)
                    {
                        // Field write, so PurchaseAccountID itself raises no event here.
                        _purchaseAccountID = _purchaseAccountObject.AccountID;
                    }
                    else
                    {
                        _purchaseAccountID = 0;
                    }
                    NotifyPropertyChanged(_purchaseAccountObjectEventArgs);
                }
            }
        }

        private DOFinAccountGL _closingStockAccountObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _closingStockAccountObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBalance>(x => x.ClosingStockAccountObject);
        [DataMember]
        public virtual DOFinAccountGL ClosingStockAccountObject
        {
            get { return _closingStockAccountObject; }
            set
            {
                if (_closingStockAccountObject != value)
                {
                    _closingStockAccountObject = value;
                    // Same copy as the other two accounts, writing the field so that no
                    // ClosingStockAccountID event fires.
                    if (_closingStockAccountObject != null)
                    {
                        _closingStockAccountID = _closingStockAccountObject.AccountID;
                    }
                    else
                    {
                        _closingStockAccountID = 0;
                    }
                    // Raised only after the ID field already matches the new object, or 0 when it
                    // was cleared.
                    NotifyPropertyChanged(_closingStockAccountObjectEventArgs);
                }
            }
        }

        #endregion

        #region Constructors

        #endregion

        #region Internal / Protected

        #endregion
    }
}
