/*
 * Represents one serial-numbered count line tied to a stocktake batch ID and a product ID, with
 * the serial number text and a decimal quantity, all serialized as data members. Setters store and
 * call NotifyPropertyChanged only when the new value differs, passing a static event-args instance
 * built once from a property lambda.
 */
namespace Mellelix.DataObjects.Products
{
    #region Using Directives

    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Helpers;

    #endregion Using Directives

    [DataContract]
    public class DOProductStocktakeSerial : DOBase
    {
        #region DataMembers

        /// <summary>
        /// Key of this line, separate from ProductID and ProductStocktakeBatchID; all three stay
        /// zero until set.
        /// </summary>
        private int _productStocktakeSerialID;
        [DataMember]
        public virtual int ProductStocktakeSerialID
        {
            get { return _productStocktakeSerialID; }
            set
            {
                if (_productStocktakeSerialID != value)
                {
                    _productStocktakeSerialID = value;
                    NotifyPropertyChanged(_productStocktakeSerialIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productStocktakeSerialIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSerial>(x => x.ProductStocktakeSerialID);

        private int _productStocktakeBatchID;
        [DataMember]
        public virtual int ProductStocktakeBatchID
        {
            get { return _productStocktakeBatchID; }
            set
            {
                if (_productStocktakeBatchID != value)
                {
                    _productStocktakeBatchID = value;
                    NotifyPropertyChanged(_productStocktakeBatchIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productStocktakeBatchIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSerial>(x => x.ProductStocktakeBatchID);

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
        public static readonly PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSerial>(x => x.ProductID);

        private string _serialNumber;
        [DataMember]
        public virtual string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                // Ordinal content comparison: a serial that differs only in case or trailing
                // spaces counts as new and is stored as given, with no trimming or normalizing
                // here.
                if (_serialNumber != value)
                {
                    _serialNumber = value;
                    NotifyPropertyChanged(_serialNumberEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _serialNumberEventArgs = InfObservableHelper.CreateArgs<Abstract.DOProductStockSerialBase>(x => x.SerialNumber);

        private decimal _quantity;
        [DataMember]
        public virtual decimal Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 2 stored, setting 2.0 is silent
                // and keeps 2, while 2.5 stores and notifies once. There is no sign or range
                // check, so negative quantities are stored too.
                if (_quantity != value)
                {
                    _quantity = value;
                    NotifyPropertyChanged(_quantityEventArgs);
                }
            }
        }
        /// <summary>
        /// Static, so it belongs to the type rather than to each instance and is not part of the
        /// data contract.
        /// </summary>
        public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeSerial>(x => x.Quantity);

        #endregion DataMembers
    }
}
