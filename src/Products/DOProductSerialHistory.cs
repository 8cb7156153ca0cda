/*
 * Stores one history entry for a stock serial as a serializable data object: identifiers, a
 * description, an audit number, a decimal quantity, a movement value and a DOProductStockSerial
 * reference. Every property uses a private field and an equality check that returns early, then
 * assigns and calls the inherited NotifyPropertyChanged with a static args object.
 * InfObservableHelper.CreateArgs builds each of those args once per property. Nothing is computed
 * and no property updates another.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Interfaces;
using Mellelix.DataObjects.Products;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Unlike DOProductComponent, this type declares no interface of its own; only its DataMember
    /// properties are serialized under the DataContract.
    /// </summary>
    [DataContract]
    public class DOProductSerialHistory : DOBase
    {
        #region ProductSerialHistoryID

        private int _productSerialHistoryID;
        [DataMember]
        public virtual int ProductSerialHistoryID
        {
            get { return (_productSerialHistoryID); }
            set
            {
                // Assigning the current value, including 0 on a new instance, returns here without
                // raising any notification.
                if (_productSerialHistoryID == value) return;
                _productSerialHistoryID = value;
                NotifyPropertyChanged(_productSerialHistoryIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _productSerialHistoryIDEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.ProductSerialHistoryID);

        #endregion

        #region ProductStockSerialID

        private int _productStockSerialID;
        [DataMember]
        public virtual int ProductStockSerialID
        {
            get { return (_productStockSerialID); }
            set
            {
                if (_productStockSerialID == value) return;
                _productStockSerialID = value;
                NotifyPropertyChanged(_productStockSerialIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _productStockSerialIDEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.ProductStockSerialID);

        #endregion

        #region Description

        private string _description;
        [DataMember]
        public virtual string Description
        {
            get { return (_description); }
            set
            {
                // A null and an empty Description differ under ==, so moving between them raises a
                // change; two separate strings with the same text do not.
                if (_description == value) return;
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.Description);

        #endregion

        #region TransactionAuditNum

        private int _transactionAuditNum;
        [DataMember]
        public virtual int TransactionAuditNum
        {
            get { return (_transactionAuditNum); }
            set
            {
                // TransactionAuditNum has no range check, so negative values and 0 are stored like
                // any other.
                if (_transactionAuditNum == value) return;
                _transactionAuditNum = value;
                NotifyPropertyChanged(_transactionAuditNumEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _transactionAuditNumEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.TransactionAuditNum);

        #endregion

        #region Quantity

        private decimal _quantity;
        [DataMember]
        public virtual decimal Quantity
        {
            get { return (_quantity); }
            set
            {
                // Because decimal equality ignores trailing zeros, changing 2m to 2.000m is
                // treated as no change and the stored value keeps the scale of 2m.
                if (_quantity == value) return;
                _quantity = value;
                NotifyPropertyChanged(_quantityEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.Quantity);

        #endregion

        #region SerialMovementType

        private ProductSerialMovement _serialMovementType;
        [DataMember]
        public virtual ProductSerialMovement SerialMovementType
        {
            get { return (_serialMovementType); }
            set
            {
                // The comparison uses whatever == ProductSerialMovement supports; an equal value
                // skips both the store and the notification.
                if (_serialMovementType == value) return;
                _serialMovementType = value;
                NotifyPropertyChanged(_serialMovementTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _serialMovementTypeEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.SerialMovementType);

        #endregion

        #region ProductStockSerialObject

        private DOProductStockSerial _productStockSerialObject;
        [DataMember]
        public virtual DOProductStockSerial ProductStockSerialObject
        {
            get { return (_productStockSerialObject); }
            set
            {
                // ProductStockSerialObject and ProductStockSerialID are set separately; assigning
                // the object leaves the ID untouched, so a caller that needs both to match sets
                // both.
                if (_productStockSerialObject == value) return;
                _productStockSerialObject = value;
                NotifyPropertyChanged(_productStockSerialObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _productStockSerialObjectEventArgs = InfObservableHelper.CreateArgs<DOProductSerialHistory>(x => x.ProductStockSerialObject);

        #endregion
    }
}
