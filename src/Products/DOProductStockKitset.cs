/*
 * Links a parent stock ID to a child stock serial ID as a serializable data object. Each of its
 * three int properties raises a change notification through the inherited NotifyPropertyChanged
 * only when its value actually changes.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Interfaces;
using Mellelix.DataObjects.Products;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductStockKitset : DOBase
    {
        #region ProductStockKitsetID

        private int _productStockKitsetID;
        [DataMember]
        public virtual int ProductStockKitsetID
        {
            get { return (_productStockKitsetID); }
            set
            {
                if (_productStockKitsetID == value) return;
                _productStockKitsetID = value;
                NotifyPropertyChanged(_productStockKitsetIDEventArgs);
            }
        }
        /// <summary>
        /// The static args are created once for the type and shared by all instances, so every
        /// change notification for this property carries the same object.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productStockKitsetIDEventArgs = InfObservableHelper.CreateArgs<DOProductStockKitset>(x => x.ProductStockKitsetID);

        #endregion

        #region ParentProductStockID

        private int _parentProductStockID;
        [DataMember]
        public virtual int ParentProductStockID
        {
            get { return (_parentProductStockID); }
            set
            {
                // All three IDs default to 0 on a new instance; no check rejects 0 or negative
                // values, and setting the same nonzero ID twice notifies only once.
                if (_parentProductStockID == value) return;
                _parentProductStockID = value;
                NotifyPropertyChanged(_parentProductStockIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _parentProductStockIDEventArgs = InfObservableHelper.CreateArgs<DOProductStockKitset>(x => x.ParentProductStockID);

        #endregion

        #region ChildProductStockSerialID

        private int _childProductStockSerialID;
        [DataMember]
        public virtual int ChildProductStockSerialID
        {
            get { return (_childProductStockSerialID); }
            set
            {
                if (_childProductStockSerialID == value) return;
                _childProductStockSerialID = value;
                NotifyPropertyChanged(_childProductStockSerialIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _childProductStockSerialIDEventArgs = InfObservableHelper.CreateArgs<DOProductStockKitset>(x => x.ChildProductStockSerialID);

        #endregion
    }
}
