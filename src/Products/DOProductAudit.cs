/*
 * Holds one product audit entry: product, location, transaction type and source, dates, quantity,
 * cost and sell values, serial number, transfer details, and optional linked product and location
 * objects. Every property repeats one pattern: a private backing field, a static
 * PropertyChangedEventArgs created once for the type, and a setter that returns early when the new
 * value equals the stored one and otherwise stores it and calls NotifyPropertyChanged from the
 * base class. Assigning an unchanged value therefore raises no notification. No property reads or
 * sets another, so related values must be kept consistent by the caller.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized; each public property here
    /// carries the attribute, while the private backing fields do not.
    /// </summary>
    [DataContract]
    public class DOProductAudit : DOBase
    {
        

        /// <summary>
        /// Defaults to 0 until assigned, like the other int identifiers below.
        /// </summary>
        private int _productAuditID;
        /// <summary>
        /// Static and readonly, so one args instance, built from a lambda selecting ProductAuditID,
        /// is shared by every instance's setter instead of a new one being allocated per change.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productAuditIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.ProductAuditID);
        [DataMember]
        public virtual int ProductAuditID 
        {
            get { return _productAuditID; }
            set 
            { 
                // The early return means listeners see a change only when the value actually
                // differs; setting 5 over 5 is silent.
                if (_productAuditID == value) {return;} 
                _productAuditID = value; 
                NotifyPropertyChanged(_productAuditIDEventArgs);
            }
        }
        
        private int _auditNumber;
        public static readonly PropertyChangedEventArgs _auditNumberEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.AuditNumber);
        [DataMember]
        public virtual int AuditNumber 
        {
            get { return _auditNumber; }
            set 
            { 
                if (_auditNumber == value) {return;} 
                _auditNumber = value; 
                NotifyPropertyChanged(_auditNumberEventArgs);
            }
        }
        
        private int _productID;
        public static readonly PropertyChangedEventArgs _productIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.ProductID);
        [DataMember]
        public virtual int ProductID 
        {
            get { return _productID; }
            set 
            { 
                if (_productID == value) {return;} 
                _productID = value; 
                NotifyPropertyChanged(_productIDEventArgs);
            }
        }
        
        /// <summary>
        /// ProductLocationID is stored apart from ProductLocationObject; setting one leaves the
        /// other as it was.
        /// </summary>
        private int _productLocationID;
        public static readonly PropertyChangedEventArgs _productLocationIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.ProductLocationID);
        [DataMember]
        public virtual int ProductLocationID 
        {
            get { return _productLocationID; }
            set 
            { 
                if (_productLocationID == value) {return;} 
                _productLocationID = value; 
                NotifyPropertyChanged(_productLocationIDEventArgs);
            }
        }
        
        private Mellelix.CommonUtilities.ProductTransactionType _transactionType;
        public static readonly PropertyChangedEventArgs _transactionTypeEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.TransactionType);
        [DataMember]
        public virtual Mellelix.CommonUtilities.ProductTransactionType TransactionType 
        {
            get { return _transactionType; }
            set 
            { 
                if (_transactionType == value) {return;} 
                _transactionType = value; 
                NotifyPropertyChanged(_transactionTypeEventArgs);
            }
        }
        
        /// <summary>
        /// This field backs TransactionSource; its args are built from the property lambda, so the
        /// field's own name plays no part in the notification.
        /// </summary>
        private Mellelix.CommonUtilities.FinJournalSource _transactionSouce;
        public static readonly PropertyChangedEventArgs _transactionSouceEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.TransactionSource);
        [DataMember]
        public virtual Mellelix.CommonUtilities.FinJournalSource TransactionSource 
        {
            get { return _transactionSouce; }
            set 
            { 
                if (_transactionSouce == value) {return;} 
                _transactionSouce = value; 
                NotifyPropertyChanged(_transactionSouceEventArgs);
            }
        }
        
        private string _orderReference;
        public static readonly PropertyChangedEventArgs _orderReferenceEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.OrderReference);
        [DataMember]
        public virtual string OrderReference 
        {
            get { return _orderReference; }
            set 
            { 
                // String == compares contents, so assigning an equal string held in a different
                // instance returns early; null over null also returns early, while null over ""
                // notifies.
                if (_orderReference == value) {return;} 
                _orderReference = value; 
                NotifyPropertyChanged(_orderReferenceEventArgs);
            }
        }
        
        private System.DateTime _transactionDate;
        public static readonly PropertyChangedEventArgs _transactionDateEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.TransactionDate);
        [DataMember]
        public virtual System.DateTime TransactionDate 
        {
            get { return _transactionDate; }
            set 
            { 
                // DateTime == compares ticks only, so a value with the same ticks but a different
                // Kind (Utc instead of Local) is treated as unchanged and the stored Kind is kept.
                if (_transactionDate == value) {return;} 
                _transactionDate = value; 
                NotifyPropertyChanged(_transactionDateEventArgs);
            }
        }
        
        private System.DateTime _postedDate;
        public static readonly PropertyChangedEventArgs _postedDateEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.PostedDate);
        [DataMember]
        public virtual System.DateTime PostedDate 
        {
            get { return _postedDate; }
            set 
            { 
                // Same tick-only comparison as TransactionDate; PostedDate and TransactionDate are
                // set independently with no ordering enforced here.
                if (_postedDate == value) {return;} 
                _postedDate = value; 
                NotifyPropertyChanged(_postedDateEventArgs);
            }
        }
        
        private decimal _quantity;
        public static readonly PropertyChangedEventArgs _quantityEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.Quantity);
        [DataMember]
        public virtual decimal Quantity 
        {
            get { return _quantity; }
            set 
            { 
                // Decimal == compares numeric value, not scale: assigning 1.00m when 1.0m is
                // stored returns early, so the stored value keeps scale 1 and no notification
                // fires.
                if (_quantity == value) {return;} 
                _quantity = value; 
                NotifyPropertyChanged(_quantityEventArgs);
            }
        }
        
        private double _costValue;
        public static readonly PropertyChangedEventArgs _costValueEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.CostValue);
        [DataMember]
        public virtual double CostValue 
        {
            get { return _costValue; }
            set 
            { 
                // Double == follows IEEE rules: 0.0 and -0.0 compare equal and return early, while
                // NaN never equals NaN, so assigning NaN over a stored NaN stores it again and
                // notifies each time.
                if (_costValue == value) {return;} 
                _costValue = value; 
                NotifyPropertyChanged(_costValueEventArgs);
            }
        }
        
        private double _sellValue;
        public static readonly PropertyChangedEventArgs _sellValueEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.SellValue);
        [DataMember]
        public virtual double SellValue 
        {
            get { return _sellValue; }
            set 
            { 
                // Same double comparison as CostValue; both values are held as double while
                // Quantity is decimal, so any calculation mixing them needs an explicit
                // conversion.
                if (_sellValue == value) {return;} 
                _sellValue = value; 
                NotifyPropertyChanged(_sellValueEventArgs);
            }
        }
        
        private string _serialNumber;
        public static readonly PropertyChangedEventArgs _serialNumberEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.SerialNumber);
        [DataMember]
        public virtual string SerialNumber 
        {
            get { return _serialNumber; }
            set 
            { 
                if (_serialNumber == value) {return;} 
                _serialNumber = value; 
                NotifyPropertyChanged(_serialNumberEventArgs);
            }
        }
        
        private bool _trackQuantities;
        public static readonly PropertyChangedEventArgs _trackQuantitiesEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.TrackQuantities);
        [DataMember]
        public virtual bool TrackQuantities 
        {
            get { return _trackQuantities; }
            set 
            { 
                // A bool setter notifies only on a real flip, such as false to true.
                if (_trackQuantities == value) {return;} 
                _trackQuantities = value; 
                NotifyPropertyChanged(_trackQuantitiesEventArgs);
            }
        }
        
        private bool _isTransfer;
        public static readonly PropertyChangedEventArgs _isTransferEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.IsTransfer);
        [DataMember]
        public virtual bool IsTransfer 
        {
            get { return _isTransfer; }
            set 
            { 
                if (_isTransfer == value) {return;} 
                _isTransfer = value; 
                NotifyPropertyChanged(_isTransferEventArgs);
            }
        }
        
        /// <summary>
        /// Nothing here ties TransferDirection to IsTransfer; a direction can be set while
        /// IsTransfer is false.
        /// </summary>
        private Mellelix.CommonUtilities.ProductTransferDirection _transferDirection;
        public static readonly PropertyChangedEventArgs _transferDirectionEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.TransferDirection);
        [DataMember]
        public virtual Mellelix.CommonUtilities.ProductTransferDirection TransferDirection 
        {
            get { return _transferDirection; }
            set 
            { 
                if (_transferDirection == value) {return;} 
                _transferDirection = value; 
                NotifyPropertyChanged(_transferDirectionEventArgs);
            }
        }
        
        /// <summary>
        /// The == check uses DOProductLocation's own equality, which is reference identity unless
        /// that type defines otherwise; replacing the object with an equal-looking copy therefore
        /// still notifies in the default case.
        /// </summary>
        private DOProductLocation _productLocationObject;
        public static readonly PropertyChangedEventArgs _productLocationObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.ProductLocationObject);
        [DataMember]
        public virtual DOProductLocation ProductLocationObject 
        {
            get { return _productLocationObject; }
            set 
            { 
                // An unchanged reference returns early, so changes made inside the existing
                // location object raise nothing from this property.
                if (_productLocationObject == value) {return;} 
                _productLocationObject = value; 
                NotifyPropertyChanged(_productLocationObjectEventArgs);
            }
        }
        
        /// <summary>
        /// ProductObject is independent of ProductID, so assigning a product object does not update
        /// ProductID, and the reverse does not happen either.
        /// </summary>
        private DOProduct _productObject;
        public static readonly PropertyChangedEventArgs _productObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductAudit>(x => x.ProductObject);
        [DataMember]
        public virtual DOProduct ProductObject 
        {
            get { return _productObject; }
            set 
            { 
                // Same identity check as ProductLocationObject; setting null over a stored object
                // stores null and notifies.
                if (_productObject == value) {return;} 
                _productObject = value; 
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }
        
    }
}
