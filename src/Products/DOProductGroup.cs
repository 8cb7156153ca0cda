/*
 * Holds a serializable product group: code and description, type IDs, general-ledger account IDs
 * for sales, purchase and closing stock, serial-number flags, pricing levels and linked objects.
 * Each setter compares the new value with its backing field and returns early when they are equal.
 * Otherwise it stores the value and calls NotifyPropertyChanged inherited from DOBase, passing a
 * cached static event-args instance. The three account-object setters also write the matching ID
 * field directly, so each ID follows its object. DisplayCodeAndDescription is rebuilt from Code
 * and Description on every read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, so
    /// DisplayCodeAndDescription is not carried and is recomputed after deserialization when it is
    /// read.
    /// </summary>
    [DataContract]
    public class DOProductGroup : DOBase
    {
        #region Private Variables
        /// <summary>
        /// Integer ID fields default to 0, the same value the account-object setters write when
        /// their object is cleared to null.
        /// </summary>
        private int _productGroupID;
        /// <summary>
        /// Each args instance is built once per type from an expression naming the property and
        /// reused by every instance, so raising a change does not build new args per call.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productGroupIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.ProductGroupID);
        private string _code;
        public static readonly PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.Code);
        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.Description);
        private int _customerItemTypeID;
        public static readonly PropertyChangedEventArgs _customerItemTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.CustomerItemTypeID);
        private int _productTypeID;
        public static readonly PropertyChangedEventArgs _productTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.ProductTypeID);
        private int _salesAccountID;
        public static readonly PropertyChangedEventArgs _salesAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.SalesAccountID);
        private int _purchaseAccountID;
        public static readonly PropertyChangedEventArgs _purchaseAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.PurchaseAccountID);
        private int _closingStockAccountID;
        public static readonly PropertyChangedEventArgs _closingStockAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.ClosingStockAccountID);
        private bool _trackSoldSerialNum;
        public static readonly PropertyChangedEventArgs _trackSoldSerialNumEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.TrackSoldSerialNum);
        private bool _trackPurchasedSerialNum;
        public static readonly PropertyChangedEventArgs _trackPurchasedSerialNumEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.TrackPurchasedSerialNum);
        private bool _allowMultipleSerialQuantity;
        public static readonly PropertyChangedEventArgs _allowMultipleSerialQuantityEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.AllowMultipleSerialQuantity);
        /// <summary>
        /// Linked objects sit beside their numeric IDs; only the three account objects write into
        /// their ID fields.
        /// </summary>
        private DOProductType _productTypeObject;
        public static readonly PropertyChangedEventArgs _productTypeObjectEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.ProductTypeObject);
        private DOFinAccountGL _salesAccountObject;
        public static readonly PropertyChangedEventArgs _salesAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.SalesAccountObject);
        private DOFinAccountGL _purchaseAccountObject;
        public static readonly PropertyChangedEventArgs _purchaseAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.PurchaseAccountObject);
        private DOFinAccountGL _closingStockAccountObject;
        public static readonly PropertyChangedEventArgs _closingStockAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.ClosingStockAccountObject);
        private List<DOProductPricingLevel> _pricingLevels;
        public static readonly PropertyChangedEventArgs _pricingLevelsEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.PricingLevels);
        private string _displayCodeAndDescription;
        public static readonly PropertyChangedEventArgs _displayCodeAndDescriptionEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.DisplayCodeAndDescription);
        #endregion // Private Variables
        #region Public Properties
        [DataMember]
		public virtual int ProductGroupID
		{
			get { return _productGroupID; }
			set
			{
				// The equality guard means assigning the current value raises no change event.
				if (_productGroupID == value) return;
				_productGroupID = value;
				NotifyPropertyChanged(_productGroupIDEventArgs);			
			}
		}
        [DataMember]
		public virtual string Code
		{
			get { return _code; }
			set
			{
				// For strings == compares contents, so assigning an equal string held in a
				// different instance is ignored and raises nothing.
				if (_code == value) return;
				_code = value;
				NotifyPropertyChanged(_codeEventArgs);			
			}
		}
        [DataMember]
		public virtual string Description
		{
			get { return _description; }
			set
			{
				if (_description == value) return;
				_description = value;
				NotifyPropertyChanged(_descriptionEventArgs);			
			}
		}
        [DataMember]
        public virtual int CustomerItemTypeID
        {
            get { return _customerItemTypeID; }
            set
            {
                if (_customerItemTypeID == value) return;
                _customerItemTypeID = value;
                NotifyPropertyChanged(_customerItemTypeIDEventArgs);
            }
        }
        /// <summary>
        /// ProductTypeObject's setter does not write this field, so this ID and that object are
        /// assigned independently.
        /// </summary>
        [DataMember]
        public virtual int ProductTypeID
        {
            get { return _productTypeID; }
            set
            {
                if (_productTypeID == value) return;
                _productTypeID = value;
                NotifyPropertyChanged(_productTypeIDEventArgs);
            }
        }
        /// <summary>
        /// Setting the ID leaves SalesAccountObject as it is; only the object setter writes back
        /// into this field.
        /// </summary>
        [DataMember]
		public virtual int SalesAccountID
		{
			get { return _salesAccountID; }
			set
			{
				if (_salesAccountID == value) return;
				_salesAccountID = value;
				NotifyPropertyChanged(_salesAccountIDEventArgs);			
			}
		}
        [DataMember]
		public virtual int PurchaseAccountID
		{
			get { return _purchaseAccountID; }
			set
			{
				if (_purchaseAccountID == value) return;
				_purchaseAccountID = value;
				NotifyPropertyChanged(_purchaseAccountIDEventArgs);			
			}
		}
        [DataMember]
		public virtual int ClosingStockAccountID
		{
			get { return _closingStockAccountID; }
			set
			{
				if (_closingStockAccountID == value) return;
				_closingStockAccountID = value;
				NotifyPropertyChanged(_closingStockAccountIDEventArgs);			
			}
		}
        [DataMember]
		public virtual bool TrackSoldSerialNum
		{
			get { return _trackSoldSerialNum; }
			set
			{
				if (_trackSoldSerialNum == value) return;
				_trackSoldSerialNum = value;
				NotifyPropertyChanged(_trackSoldSerialNumEventArgs);			
			}
		}
        [DataMember]
        public virtual bool TrackPurchasedSerialNum
        {
            get { return _trackPurchasedSerialNum; }
            set
            {
                if (_trackPurchasedSerialNum == value) return;
                _trackPurchasedSerialNum = value;
                NotifyPropertyChanged(_trackPurchasedSerialNumEventArgs);
            }
        }
        /// <summary>
        /// No check here ties this flag to the two tracking flags; each of the three is stored on
        /// its own.
        /// </summary>
        [DataMember]
        public virtual bool AllowMultipleSerialQuantity
        {
            get { return _allowMultipleSerialQuantity; }
            set
            {
                if (_allowMultipleSerialQuantity == value) return;
                _allowMultipleSerialQuantity = value;
                NotifyPropertyChanged(_allowMultipleSerialQuantityEventArgs);
            }
        }
        [DataMember]
        public virtual DOProductType ProductTypeObject
        {
            get { return _productTypeObject; }
            set
            {
                // On these class-typed properties == compares references unless the type overloads
                // it, so a different instance with equal data passes the guard and notifies.
                if (_productTypeObject == value) return;
                _productTypeObject = value;
                NotifyPropertyChanged(_productTypeObjectEventArgs);
            }
        }
        [DataMember]
        public virtual DOFinAccountGL SalesAccountObject
        {
            get { return _salesAccountObject; }
            set
            {
                if (_salesAccountObject == value) return;
                _salesAccountObject = value;
                // Example: assigning an account whose AccountID is 42 sets the ID field to 42, and
                // assigning null resets it to 0. The field is written directly rather than through
                // SalesAccountID, so listeners see only the object's change event and not the
                // ID's.
                if (_salesAccountObject != null)
                    _salesAccountID = _salesAccountObject.AccountID;
                else
                    _salesAccountID = 0;
                // The notification is raised after the ID field is updated, so a handler that
                // reads SalesAccountID during the event sees the new account's ID.
                NotifyPropertyChanged(_salesAccountObjectEventArgs);
            }
        }
        [DataMember]
        public virtual DOFinAccountGL PurchaseAccountObject
        {
            get { return _purchaseAccountObject; }
            set
            {
                if (_purchaseAccountObject == value) return;
                _purchaseAccountObject = value;
                // Same pattern as the sales account: the ID field follows the object, or becomes 0
                // for null, with no separate change event for PurchaseAccountID.
                if (_purchaseAccountObject != null)
                    _purchaseAccountID = _purchaseAccountObject.AccountID;
                else
                    _purchaseAccountID = 0;
                NotifyPropertyChanged(_purchaseAccountObjectEventArgs);
            }
        }
        [DataMember]
        public virtual DOFinAccountGL ClosingStockAccountObject
        {
            get { return _closingStockAccountObject; }
            set
            {
                if (_closingStockAccountObject == value) return;
                _closingStockAccountObject = value;
                // Same pattern again for closing stock; ClosingStockAccountID changes silently
                // along with its object.
                if (_closingStockAccountObject != null)
                    _closingStockAccountID = _closingStockAccountObject.AccountID;
                else
                    _closingStockAccountID = 0;

                NotifyPropertyChanged(_closingStockAccountObjectEventArgs);
            }
        }
        [DataMember]
        public virtual List<DOProductPricingLevel> PricingLevels
        {
            // The stored list itself is returned, so adding or removing items changes this object
            // without any change event; only assigning a different list reference passes the
            // guard. It stays null until assigned.
            get { return _pricingLevels; }
            set
            {
                if (_pricingLevels == value) return;
                _pricingLevels = value;
                NotifyPropertyChanged(_pricingLevelsEventArgs);
            }
        }
        public virtual string DisplayCodeAndDescription
        {
            get
            {
                // Example: Code "A1" with Description "Widgets" gives "A1 - Widgets". A null,
                // empty or whitespace Description gives just "A1". A null Code with Description
                // "Widgets" gives " - Widgets", since string.Format renders null as empty.
                if (string.IsNullOrWhiteSpace(Description))
                    _displayCodeAndDescription = Code;
                else _displayCodeAndDescription = string.Format("{0} - {1}", Code, Description);
                // Every read overwrites the backing field without raising a notification, so the
                // field always holds the last value computed here.
                return _displayCodeAndDescription;
            }
            set
            {
                // A value stored here is replaced on the next read by the computed text; the
                // lasting effect of setting is the change event, which prompts bound views to read
                // the property again.
                if (_displayCodeAndDescription == value) return;
                _displayCodeAndDescription = value;
                NotifyPropertyChanged(_displayCodeAndDescriptionEventArgs);
            }
        }
        #endregion // Public Properties
    }
}
