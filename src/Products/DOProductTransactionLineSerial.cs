/*
 * Links one product transaction line to one stock serial, carrying its own id, the line id, the
 * serial id and optionally the serial object. The four properties share the same shape: a backing
 * field, static event args built once per type, and a setter that skips equal values before
 * raising NotifyPropertyChanged inherited from DOBase. All are [DataMember]s of a [DataContract],
 * so each travels in serialization. ProductStockSerialID and ProductStockSerialObject are stored
 * separately, and assigning one does not update the other.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductTransactionLineSerial : DOBase
    {                        
        #region ProductTransactionLineSerialID
        private int _productTransactionLineSerialID;                    
        /// <summary>
        /// Built once when the class initializes and reused for every notification of this property
        /// across all instances.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productTransactionLineSerialIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransactionLineSerial>(x => x.ProductTransactionLineSerialID);
        [DataMember]
        public virtual int ProductTransactionLineSerialID
        {
            get { return _productTransactionLineSerialID; }
            set
            {
                // An equal value returns early, so assigning 12 twice raises PropertyChanged only
                // the first time it differs from what was held.
                if (_productTransactionLineSerialID == value) { return; }
                    _productTransactionLineSerialID = value;
                NotifyPropertyChanged(_productTransactionLineSerialIDEventArgs);
            }
        }
        #endregion
        #region ProductTransactionLineID
        private int _productTransactionLineID;                    
        public static readonly PropertyChangedEventArgs _productTransactionLineIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransactionLineSerial>(x => x.ProductTransactionLineID);
        [DataMember]
        public virtual int ProductTransactionLineID
        {
            get { return _productTransactionLineID; }
            set
            {
                if (_productTransactionLineID == value) { return; }
                    _productTransactionLineID = value;
                NotifyPropertyChanged(_productTransactionLineIDEventArgs);
            }
        }
        #endregion
        #region ProductStockSerialID
        private int _productStockSerialID;                    
        public static readonly PropertyChangedEventArgs _productStockSerialIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransactionLineSerial>(x => x.ProductStockSerialID);
        [DataMember]
        public virtual int ProductStockSerialID
        {
            get { return _productStockSerialID; }
            set
            {
                if (_productStockSerialID == value) { return; }
                    _productStockSerialID = value;
                NotifyPropertyChanged(_productStockSerialIDEventArgs);
            }
        }
        #endregion
        #region ProductStockSerialObject
        private DOProductStockSerial _productStockSerialObject;                    
        public static readonly PropertyChangedEventArgs _productStockSerialObjectEventArgs = InfObservableHelper.CreateArgs<DOProductTransactionLineSerial>(x => x.ProductStockSerialObject);
        [DataMember]
        public virtual DOProductStockSerial ProductStockSerialObject
        {
            get { return _productStockSerialObject; }
            set
            {
                // Assigning the serial object already held returns without notifying; a different
                // instance, or null over an instance, is stored and announced.
                if (_productStockSerialObject == value) { return; }
                    _productStockSerialObject = value;
                NotifyPropertyChanged(_productStockSerialObjectEventArgs);
            }
        }
        #endregion
    }
}
