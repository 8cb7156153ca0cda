/*
 * Holds one line of a product transaction as a serializable object that raises change
 * notifications for its members. Every property setter follows one pattern: it compares the
 * incoming value with the stored one, returns early if they match, stores it, and then raises a
 * shared, precomputed PropertyChangedEventArgs through NotifyPropertyChanged. Scalars and strings
 * are compared by value; lists and related objects are compared by reference. Assigning
 * ProductObject is the main setter with side effects: unless SilentModeForProductObject is already
 * true, it fills in a blank code or description, a zero rate and a non-positive quantity from the
 * product, then calls Recalculate to set TransactionLineTotal. None of the setters here call
 * Recalculate when Rate, Quantity or DiscountPercentage change, so code that edits those must call
 * Recalculate itself.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products {
    /// <summary>
    /// The data contract serializer only includes members marked DataMember, so every stored
    /// property below travels with the object, while CodeAndDescriptionCaption has no DataMember
    /// and is not serialized.
    /// </summary>
    [DataContract]
    public class DOProductTransactionLine : DOBase, IDOSequence, IAuditNumber {
        #region Public properties

        #region Property: ProductTransactionLineID

        /// <summary>
        /// Each property has a private backing field and a matching static readonly args object;
        /// the args are created once for the whole type and reused by every instance on every
        /// change, so raising a notification allocates no new args.
        /// </summary>
        private int _productTransactionLineID;
        public static readonly PropertyChangedEventArgs _productTransactionLineIDEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductTransactionLineID);

        [DataMember]
        public virtual int ProductTransactionLineID {
            get { return _productTransactionLineID; }
            set {
                // The equality guard means assigning the current value raises nothing. This keeps
                // handlers that write the same value back from re-triggering notifications, and it
                // is the pattern every other setter in this class repeats.
                if (_productTransactionLineID == value) { return; }
                _productTransactionLineID = value;
                NotifyPropertyChanged(_productTransactionLineIDEventArgs);
            }
        }
        #endregion
        #region Property: ProductTransactionID

        private int _productTransactionID;
        public static readonly PropertyChangedEventArgs _productTransactionIDEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductTransactionID);

        [DataMember]
        public virtual int ProductTransactionID {
            get { return _productTransactionID; }
            set {
                if (_productTransactionID == value) { return; }
                _productTransactionID = value;
                NotifyPropertyChanged(_productTransactionIDEventArgs);
            }
        }
        #endregion
        #region Property: AuditNumber

        /// <summary>
        /// AuditNumber is stored and notified like any other int; nothing in this class assigns or
        /// increments it.
        /// </summary>
        private int _auditNumber;
        public static readonly PropertyChangedEventArgs _auditNumberEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.AuditNumber);

        [DataMember]
        public virtual int AuditNumber {
            get { return _auditNumber; }
            set {
                if (_auditNumber == value) { return; }
                _auditNumber = value;
                NotifyPropertyChanged(_auditNumberEventArgs);
            }
        }
        #endregion
        #region Property: ProductIDReference

        /// <summary>
        /// ProductIDReference is a plain stored int, and assigning ProductObject does not copy any
        /// identifier into it.
        /// </summary>
        private int _productIDreference;
        public static readonly PropertyChangedEventArgs _productIDreferenceEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductIDReference);

        [DataMember]
        public virtual int ProductIDReference {
            get { return _productIDreference; }
            set {
                if (_productIDreference == value) { return; }
                _productIDreference = value;
                NotifyPropertyChanged(_productIDreferenceEventArgs);
            }
        }
        #endregion
        #region Property: ProductCode

        /// <summary>
        /// ProductCode is one of the fields the ProductObject setter fills from the product, but
        /// only while it is null, empty or whitespace.
        /// </summary>
        private string _productCode;
        public static readonly PropertyChangedEventArgs _productCodeEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductCode);

        [DataMember]
        public virtual string ProductCode {
            get { return _productCode; }
            set {
                // String == compares contents, so assigning an equal string raises nothing; null
                // and the empty string are different values, so changing one to the other does
                // raise a notification.
                if (_productCode == value) { return; }
                _productCode = value;
                NotifyPropertyChanged(_productCodeEventArgs);
            }
        }
        #endregion
        #region Property: ProductDescription

        private string _productDescription;
        public static readonly PropertyChangedEventArgs _productDescriptionEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductDescription);

        [DataMember]
        public virtual string ProductDescription {
            get { return _productDescription; }
            set {
                if (_productDescription == value) { return; }
                _productDescription = value;
                NotifyPropertyChanged(_productDescriptionEventArgs);
            }
        }
        #endregion
        #region Property: Quantity

        /// <summary>
        /// Quantity is a double compared with exact equality, so a value that differs only by
        /// rounding, such as 0.1 + 0.2 against 0.3, counts as a change and notifies.
        /// </summary>
        private double _quantity;
        public static readonly PropertyChangedEventArgs _quantityEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.Quantity);

        [DataMember]
        public virtual double Quantity {
            get { return _quantity; }
            set {
                // Changing Quantity does not update TransactionLineTotal here; the total stays
                // stale until Recalculate runs.
                if (_quantity == value) { return; }
                _quantity = value;
                NotifyPropertyChanged(_quantityEventArgs);
            }
        }
        #endregion
        #region Property: Rate

        private double _rate;
        public static readonly PropertyChangedEventArgs _rateEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.Rate);

        [DataMember]
        public virtual double Rate {
            get { return _rate; }
            set {
                if (_rate == value) { return; }
                _rate = value;
                NotifyPropertyChanged(_rateEventArgs);
            }
        }
        #endregion
        #region Property: TransactionLineTotal

        /// <summary>
        /// TransactionLineTotal is stored rather than computed on read. Recalculate writes it, but
        /// it can also be assigned directly, and that value then stays until the next Recalculate
        /// overwrites it.
        /// </summary>
        private double _transactionLineTotal;
        public static readonly PropertyChangedEventArgs _transactionLineTotalEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TransactionLineTotal);

        [DataMember]
        public virtual double TransactionLineTotal {
            get { return _transactionLineTotal; }
            set {
                if (_transactionLineTotal == value) { return; }
                _transactionLineTotal = value;
                NotifyPropertyChanged(_transactionLineTotalEventArgs);
            }
        }
        #endregion
        #region Property: Cost

        private double _cost;
        public static readonly PropertyChangedEventArgs _costEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.Cost);

        [DataMember]
        public virtual double Cost {
            get { return _cost; }
            set {
                if (_cost == value) { return; }
                _cost = value;
                NotifyPropertyChanged(_costEventArgs);
            }
        }
        #endregion
        #region Property: TaxGroupID

        /// <summary>
        /// TaxGroupID is independent of TaxGroupObject; assigning the object below does not copy
        /// its identifier into this field.
        /// </summary>
        private int _taxGroupID;
        public static readonly PropertyChangedEventArgs _taxGroupIDEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TaxGroupID);

        [DataMember]
        public virtual int TaxGroupID {
            get { return _taxGroupID; }
            set {
                if (_taxGroupID == value) { return; }
                _taxGroupID = value;
                NotifyPropertyChanged(_taxGroupIDEventArgs);
            }
        }
        #endregion
        #region Property: TaxRateID

        /// <summary>
        /// TaxRateID can also change without a notification, because the TaxRateObject setter
        /// writes its backing field directly.
        /// </summary>
        private int _taxRateID;
        public static readonly PropertyChangedEventArgs _taxRateIDEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TaxRateID);

        [DataMember]
        public virtual int TaxRateID {
            get { return _taxRateID; }
            set {
                if (_taxRateID == value) { return; }
                _taxRateID = value;
                NotifyPropertyChanged(_taxRateIDEventArgs);
            }
        }
        #endregion
        #region Property: SerialNumber

        private string _serialNumber;
        public static readonly PropertyChangedEventArgs _serialNumberEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.SerialNumber);

        [DataMember]
        public virtual string SerialNumber {
            get { return _serialNumber; }
            set {
                if (_serialNumber == value) { return; }
                _serialNumber = value;
                NotifyPropertyChanged(_serialNumberEventArgs);
            }
        }
        #endregion
        #region Property: Notes

        private string _notes;
        public static readonly PropertyChangedEventArgs _notesEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.Notes);

        [DataMember]
        public virtual string Notes {
            get { return _notes; }
            set {
                if (_notes == value) { return; }
                _notes = value;
                NotifyPropertyChanged(_notesEventArgs);
            }
        }
        #endregion
        #region Property: TransactionLineType

        /// <summary>
        /// Enum values compare by their underlying number, so the guard works the same as for the
        /// int properties.
        /// </summary>
        private ProductTransactionLineType _transactionLineType;
        public static readonly PropertyChangedEventArgs _transactionLineTypeEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TransactionLineType);

        [DataMember]
        public virtual ProductTransactionLineType TransactionLineType {
            get { return _transactionLineType; }
            set {
                if (_transactionLineType == value) { return; }
                _transactionLineType = value;
                NotifyPropertyChanged(_transactionLineTypeEventArgs);
            }
        }
        #endregion
        #region Property: DiscountPercentage

        /// <summary>
        /// DiscountPercentage is read by Recalculate as a whole-number percentage; only values
        /// above zero reduce the total.
        /// </summary>
        private double _discountPercentage;
        public static readonly PropertyChangedEventArgs _discountPercentageEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.DiscountPercentage);

        [DataMember]
        public virtual double DiscountPercentage {
            get { return _discountPercentage; }
            set {
                if (_discountPercentage == value) { return; }
                _discountPercentage = value;
                NotifyPropertyChanged(_discountPercentageEventArgs);
            }
        }
        #endregion
        #region Property: Sequence

        /// <summary>
        /// Sequence is a double, so a value can be placed between two existing sequence numbers,
        /// for example 1.5 between 1 and 2.
        /// </summary>
        private double _sequence;
        public static readonly PropertyChangedEventArgs _sequenceEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.Sequence);

        [DataMember]
        public virtual double Sequence {
            get { return _sequence; }
            set {
                if (_sequence == value) { return; }
                _sequence = value;
                NotifyPropertyChanged(_sequenceEventArgs);
            }
        }
        #endregion
        #region Property: IsQuantityBuildup

        private bool _isQuantityBuildup;
        public static readonly PropertyChangedEventArgs _isQuantityBuildupEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.IsQuantityBuildup);

        [DataMember]
        public virtual bool IsQuantityBuildup {
            get { return _isQuantityBuildup; }
            set {
                if (_isQuantityBuildup == value) { return; }
                _isQuantityBuildup = value;
                NotifyPropertyChanged(_isQuantityBuildupEventArgs);
            }
        }
        #endregion
        #region Property: QuantityBuildups

        /// <summary>
        /// List-valued properties use reference equality: assigning a different list with identical
        /// contents still notifies, while adding to or removing from the current list changes
        /// nothing visible to PropertyChanged listeners.
        /// </summary>
        private List<DOProductQuantityBuildup> _quantityBuildups;
        public static readonly PropertyChangedEventArgs _quantityBuildupsEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.QuantityBuildups);

        [DataMember]
        public virtual List<DOProductQuantityBuildup> QuantityBuildups {
            get { return _quantityBuildups; }
            set {
                if (ReferenceEquals(_quantityBuildups, value)) { return; }
                _quantityBuildups = value;
                NotifyPropertyChanged(_quantityBuildupsEventArgs);
            }
        }
        #endregion
        #region Property: CustomBuildups

        /// <summary>
        /// CustomBuildups behaves like QuantityBuildups; it starts as null and only holds a list
        /// once one is assigned.
        /// </summary>
        private List<DOProductComponentCustom> _customBuildups;
        public static readonly PropertyChangedEventArgs _customBuildupsEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.CustomBuildups);

        [DataMember]
        public virtual List<DOProductComponentCustom> CustomBuildups {
            get { return _customBuildups; }
            set {
                if (ReferenceEquals(_customBuildups, value)) { return; }
                _customBuildups = value;
                NotifyPropertyChanged(_customBuildupsEventArgs);
            }
        }
        #endregion
        #region Property: TradeInDescription

        private string _tradeInDescription;
        public static readonly PropertyChangedEventArgs _tradeInDescriptionEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInDescription);

        [DataMember]
        public virtual string TradeInDescription {
            get { return _tradeInDescription; }
            set {
                if (_tradeInDescription == value) { return; }
                _tradeInDescription = value;
                NotifyPropertyChanged(_tradeInDescriptionEventArgs);
            }
        }
        #endregion
        #region Property: TradeInValueIncludingTax

        /// <summary>
        /// Trade-in amounts and the back-order fields use decimal while Quantity, Rate and Cost use
        /// double, so moving a value between the two groups needs an explicit cast, as the
        /// ProductObject setter does for the price.
        /// </summary>
        private decimal _tradeInValueIncludingTax;
        public static readonly PropertyChangedEventArgs _tradeInValueIncludingTaxEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInValueIncludingTax);

        [DataMember]
        public virtual decimal TradeInValueIncludingTax {
            get { return _tradeInValueIncludingTax; }
            set {
                if (_tradeInValueIncludingTax == value) { return; }
                _tradeInValueIncludingTax = value;
                NotifyPropertyChanged(_tradeInValueIncludingTaxEventArgs);
            }
        }
        #endregion
        #region Property: TradeInSerialNumber

        private string _tradeInSerialNumber;
        public static readonly PropertyChangedEventArgs _tradeInSerialNumberEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInSerialNumber);

        [DataMember]
        public virtual string TradeInSerialNumber {
            get { return _tradeInSerialNumber; }
            set {
                if (_tradeInSerialNumber == value) { return; }
                _tradeInSerialNumber = value;
                NotifyPropertyChanged(_tradeInSerialNumberEventArgs);
            }
        }
        #endregion
        #region Property: TradeInSaleType

        /// <summary>
        /// TradeInSaleType is stored and notified only; no logic in this class reads it.
        /// </summary>
        private CustomerTradeinPostSaleType _tradeInSaleType;
        public static readonly PropertyChangedEventArgs _tradeInSaleTypeEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInSaleType);

        [DataMember]
        public virtual CustomerTradeinPostSaleType TradeInSaleType {
            get { return _tradeInSaleType; }
            set {
                if (_tradeInSaleType == value) { return; }
                _tradeInSaleType = value;
                NotifyPropertyChanged(_tradeInSaleTypeEventArgs);
            }
        }
        #endregion
        #region Property: TradeInProductGroup

        /// <summary>
        /// The trade-in group, type and subgroup are stored as plain ints with no link to any
        /// loaded object.
        /// </summary>
        private int _tradeInProductGroup;
        public static readonly PropertyChangedEventArgs _tradeInProductGroupEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInProductGroup);

        [DataMember]
        public virtual int TradeInProductGroup {
            get { return _tradeInProductGroup; }
            set {
                if (_tradeInProductGroup == value) { return; }
                _tradeInProductGroup = value;
                NotifyPropertyChanged(_tradeInProductGroupEventArgs);
            }
        }
        #endregion
        #region Property: TradeInProductType

        private int _tradeInProductType;
        public static readonly PropertyChangedEventArgs _tradeInProductTypeEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInProductType);

        [DataMember]
        public virtual int TradeInProductType {
            get { return _tradeInProductType; }
            set {
                if (_tradeInProductType == value) { return; }
                _tradeInProductType = value;
                NotifyPropertyChanged(_tradeInProductTypeEventArgs);
            }
        }
        #endregion
        #region Property: TradeInProductSubGroup

        private int _tradeInProductSubGroup;
        public static readonly PropertyChangedEventArgs _tradeInProductSubGroupEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TradeInProductSubGroup);

        [DataMember]
        public virtual int TradeInProductSubGroup {
            get { return _tradeInProductSubGroup; }
            set {
                if (_tradeInProductSubGroup == value) { return; }
                _tradeInProductSubGroup = value;
                NotifyPropertyChanged(_tradeInProductSubGroupEventArgs);
            }
        }
        #endregion
        #region Property: BackOrderQuantity

        /// <summary>
        /// BackOrderQuantity matters when ProductObject is assigned: a non-zero value stops
        /// Quantity from being defaulted to 1.
        /// </summary>
        private decimal _backOrderQuantity;
        public static readonly PropertyChangedEventArgs _backOrderQuantityEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.BackOrderQuantity);

        [DataMember]
        public virtual decimal BackOrderQuantity {
            get { return _backOrderQuantity; }
            set {
                if (_backOrderQuantity == value) { return; }
                _backOrderQuantity = value;
                NotifyPropertyChanged(_backOrderQuantityEventArgs);
            }
        }
        #endregion
        #region Property: BackOrderPriority

        /// <summary>
        /// BackOrderPriority is an enum stored and notified like the other value properties.
        /// </summary>
        private BackOrderPriority _backOrderPriority;
        public static readonly PropertyChangedEventArgs _backOrderPriorityEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.BackOrderPriority);

        [DataMember]
        public virtual BackOrderPriority BackOrderPriority {
            get { return _backOrderPriority; }
            set {
                if (_backOrderPriority == value) { return; }
                _backOrderPriority = value;
                NotifyPropertyChanged(_backOrderPriorityEventArgs);
            }
        }
        #endregion
        #region Property: IsHeld

        /// <summary>
        /// IsHeld is a plain flag; nothing in this class changes its behaviour because of it.
        /// </summary>
        private bool _isHeld;
        public static readonly PropertyChangedEventArgs _isHeldEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.IsHeld);

        [DataMember]
        public virtual bool IsHeld {
            get { return _isHeld; }
            set {
                if (_isHeld == value) { return; }
                _isHeld = value;
                NotifyPropertyChanged(_isHeldEventArgs);
            }
        }
        #endregion
        #region Property: BackOrderDiscount

        private decimal _backOrderDiscount;
        public static readonly PropertyChangedEventArgs _backorderDiscountEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.BackOrderDiscount);

        [DataMember]
        public virtual decimal BackOrderDiscount {
            get { return _backOrderDiscount; }
            set {
                if (_backOrderDiscount == value) { return; }
                _backOrderDiscount = value;
                NotifyPropertyChanged(_backorderDiscountEventArgs);
            }
        }
        #endregion
        #region Property: BackOrderRate

        /// <summary>
        /// BackOrderRate is kept apart from Rate, and Recalculate uses only Rate, so changing it
        /// does not affect TransactionLineTotal.
        /// </summary>
        private decimal _backOrderRate;
        public static readonly PropertyChangedEventArgs _backOrderRateEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.BackOrderRate);

        [DataMember]
        public virtual decimal BackOrderRate {
            get { return _backOrderRate; }
            set {
                if (_backOrderRate == value) { return; }
                _backOrderRate = value;
                NotifyPropertyChanged(_backOrderRateEventArgs);
            }
        }
        #endregion
        #region Property: TaxGroupObject

        /// <summary>
        /// TaxGroupObject uses reference equality, so a different instance describing the same tax
        /// group still counts as a change.
        /// </summary>
        private DOFinTaxGroup _taxGroupObject;
        public static readonly PropertyChangedEventArgs _taxGroupObjectEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TaxGroupObject);

        [DataMember]
        public virtual DOFinTaxGroup TaxGroupObject {
            get { return _taxGroupObject; }
            set {
                if (ReferenceEquals(_taxGroupObject, value)) { return; }
                _taxGroupObject = value;
                NotifyPropertyChanged(_taxGroupObjectEventArgs);
            }
        }
        #endregion
        #region Property: SilentModeForProductObject

        /// <summary>
        /// Set this to true before assigning ProductObject to attach a product without overwriting
        /// any fields or recalculating the total. Setting it afterwards has no effect on an
        /// assignment that has already run.
        /// </summary>
        private bool _silentModeForProductObject;
        public static readonly PropertyChangedEventArgs _silentModeForProductObjectEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.SilentModeForProductObject);

        [DataMember]
        public virtual bool SilentModeForProductObject {
            get { return _silentModeForProductObject; }
            set {
                if (_silentModeForProductObject == value) { return; }
                _silentModeForProductObject = value;
                NotifyPropertyChanged(_silentModeForProductObjectEventArgs);
            }
        }
        #endregion
        #region Property: ProductObject

        /// <summary>
        /// ProductObject is the one property whose setter changes other properties of the line.
        /// </summary>
        private DOProduct _productObject;
        public static readonly PropertyChangedEventArgs _productObjectEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductObject);

        [DataMember]
        public virtual DOProduct ProductObject {
            get { return _productObject; }
            set {
                if (ReferenceEquals(_productObject, value)) { return; }
                _productObject = value;
                // Defaults are applied only for a non-null product outside silent mode. Assigning
                // null clears the reference and notifies, but leaves code, description, rate,
                // quantity and total as they were.
                if (!SilentModeForProductObject && _productObject != null) {
                    // Only blank fields are filled, so a code or description that is already on
                    // the line is kept. Whitespace-only text counts as blank and is replaced.
                    if (string.IsNullOrWhiteSpace(ProductCode)) { ProductCode = _productObject.ProductCode; }
                    if (string.IsNullOrWhiteSpace(ProductDescription)) { ProductDescription = _productObject.Description; }
                    // The price comes from the first pricing level only when Rate is exactly zero
                    // and at least one level exists. It is cast to double to fit Rate. For
                    // example, with Rate 0 and a first level priced at 25, Rate becomes 25.
                    if (Rate == 0 && _productObject.PricingLevels.Count > 0) { Rate = (double)_productObject.PricingLevels[0].PriceExclusive; }
                    // Quantity becomes 1 only when it is zero or negative and BackOrderQuantity is
                    // zero. A line with Quantity 0 and BackOrderQuantity 3 keeps Quantity 0.
                    if (Quantity <= 0 && BackOrderQuantity == 0) { Quantity = 1; }
                    // Recalculate runs after the defaults so the total reflects them. For example,
                    // a price of 25, a quantity defaulted to 1 and no discount give a
                    // TransactionLineTotal of 25. Each of these assignments raises its own
                    // notification before ProductObject's.
                    Recalculate();
                }
                // The ProductObject notification is raised last, so its handlers already see the
                // filled-in fields and the updated total.
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }
        #endregion
        #region Property: ProductTransactionObject

        private DOProductTransaction _productTransactionObject;
        public static readonly PropertyChangedEventArgs _productTransactionObjectEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.ProductTransactionObject);

        [DataMember]
        public virtual DOProductTransaction ProductTransactionObject {
            get { return _productTransactionObject; }
            set {
                // ProductTransactionObject only stores the reference; it does not copy its
                // identifier into ProductTransactionID or keep the two in step.
                if (ReferenceEquals(_productTransactionObject, value)) { return; }
                _productTransactionObject = value;
                NotifyPropertyChanged(_productTransactionObjectEventArgs);
            }
        }
        #endregion

        /// <summary>
        /// The total is Rate times Quantity, scaled by (100 - DiscountPercentage) / 100 when the
        /// discount is above zero. For example, Rate 12.5, Quantity 4 and a discount of 10 give 50
        /// × 0.9 = 45. A discount of zero or below leaves the plain product, such as 50. The
        /// arithmetic is in double, so results can carry binary rounding. Because this method is
        /// virtual, a subclass can change the formula for every caller, including the ProductObject
        /// setter.
        /// </summary>
        public virtual void Recalculate() {
            TransactionLineTotal = DiscountPercentage > 0 ? Rate * Quantity * ((100 - DiscountPercentage) / 100) : Rate * Quantity;
        }

        #region Property: StockSerials

        /// <summary>
        /// StockSerials and TransactionLineSerials are separate collections; nothing here copies
        /// entries between them or checks them against SerialNumber.
        /// </summary>
        private List<DOProductStockSerial> _stockSerials;
        public static readonly PropertyChangedEventArgs _stockSerialsEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.StockSerials);

        [DataMember]
        public virtual List<DOProductStockSerial> StockSerials {
            get { return _stockSerials; }
            set {
                if (ReferenceEquals(_stockSerials, value)) { return; }
                _stockSerials = value;
                NotifyPropertyChanged(_stockSerialsEventArgs);
            }
        }
        #endregion
        #region Property: TransactionLineSerials

        private IList<DOProductTransactionLineSerial> _transactionLineSerials;
        public static readonly PropertyChangedEventArgs _transactionLineSerialsEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TransactionLineSerials);

        [DataMember]
        public virtual IList<DOProductTransactionLineSerial> TransactionLineSerials {
            get { return _transactionLineSerials; }
            set {
                if (ReferenceEquals(_transactionLineSerials, value)) { return; }
                _transactionLineSerials = value;
                NotifyPropertyChanged(_transactionLineSerialsEventArgs);
            }
        }
        #endregion
        #region Property: QuantityOriginal

        /// <summary>
        /// QuantityOriginal is stored apart from Quantity, and no setter in this class keeps the
        /// two in step.
        /// </summary>
        private double _quantityOriginal;
        public static readonly PropertyChangedEventArgs _quantityOriginalEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.QuantityOriginal);

        [DataMember]
        public virtual double QuantityOriginal {
            get { return _quantityOriginal; }
            set {
                if (_quantityOriginal == value) { return; }
                _quantityOriginal = value;
                NotifyPropertyChanged(_quantityOriginalEventArgs);
            }
        }
        #endregion
        #region Property: TaxRateObject

        private DOFinTaxRate _taxRateObject;
        public static readonly PropertyChangedEventArgs _taxRateObjectEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.TaxRateObject);

        [DataMember]
        public virtual DOFinTaxRate TaxRateObject {
            get { return _taxRateObject; }
            set {
                if (ReferenceEquals(_taxRateObject, value)) { return; }
                _taxRateObject = value;
                // The TaxRateID backing field is written directly, bypassing its setter, so
                // listeners get a TaxRateObject notification but none for TaxRateID. Assigning
                // null keeps the previous TaxRateID.
                if (_taxRateObject != null) { _taxRateID = _taxRateObject.FinTaxRateID; }
                NotifyPropertyChanged(_taxRateObjectEventArgs);
            }
        }
        #endregion

        /// <summary>
        /// The caption is computed on every read. Code "A100" with description "Widget" gives "A100
        /// - Widget", while a blank description gives just the code, which may be null. The empty
        /// setter accepts and discards any assignment, such as a two-way binding.
        /// </summary>
        public virtual string CodeAndDescriptionCaption {
            get {
                return !string.IsNullOrWhiteSpace(ProductDescription) ? string.Format("{0} - {1}", ProductCode, ProductDescription) : ProductCode;
            }
            set { }
        }
        /// <summary>
        /// Neither the ProductCode setter nor the ProductDescription setter here raises these args,
        /// so a listener does not get a caption notification from this class when either part
        /// changes.
        /// </summary>
        public static readonly PropertyChangedEventArgs _CodeAndDescriptionCaptionEventArgs =
            InfObservableHelper.CreateArgs<DOProductTransactionLine>(x => x.CodeAndDescriptionCaption);

        #endregion
    }
}
