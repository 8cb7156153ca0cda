/*
 * Holds stock and pricing data for one product as a serializable object that reports its own
 * changes: an ID, a DOProduct reference with a separate integer ProductID, the quantity in stock,
 * the last sale and receipt dates, and eight decimal prices. Each property keeps a private backing
 * field and has a setter that returns early when the new value equals the current one, so
 * NotifyPropertyChanged from DOBase is called only on a real change. Each notification passes a
 * static PropertyChangedEventArgs created once for the class, so repeated changes reuse one
 * instance.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, so a new property needs
    /// that attribute or it will not travel with the object.
    /// </summary>
    [DataContract]
    public class DOProductInfo : DOBase
    {
        #region ProductInfoID
		private int _productInfoID;
        /// <summary>
        /// Static readonly means this instance is created once, when the class is initialized, and
        /// shared by every DOProductInfo; the lambda names the property, so renaming the property
        /// updates this reference too.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productInfoIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.ProductInfoID);

        /// <summary>
        /// The property is virtual, so a subclass may override it; an override that bypasses this
        /// setter also bypasses the change notification.
        /// </summary>
        [DataMember]
        public virtual int ProductInfoID
        {
		    get { return _productInfoID; }
		    set
            {
                // This guard stops listeners from receiving an event when the same ID is assigned
                // again.
                if(_productInfoID == value) return;
			    _productInfoID = value;
                NotifyPropertyChanged(_productInfoIDEventArgs);
            }
        }

        #endregion

        #region ProductObject
        private DOProduct _productObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productObjectEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.ProductObject);

        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                // This uses DOProduct's == operator, which compares references unless DOProduct
                // overloads it, so assigning a different but equal-looking instance still raises a
                // notification.
                if (_productObject == value) return;
                _productObject = value;
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }
        #endregion


        #region ProductID
		/// <summary>
		/// ProductID is stored apart from ProductObject, and neither setter touches the other, so a
		/// caller that changes one must set the other itself to keep them in agreement.
		/// </summary>
		private int _productID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.ProductID);

        [DataMember]
        public virtual int ProductID
        {
		    get { return _productID; }
		    set
            {
                if(_productID == value) return;
			    _productID = value;
                NotifyPropertyChanged(_productIDEventArgs);
            }
        }

        #endregion

        #region InStockQuantity
		/// <summary>
		/// No range check is made here: negative and fractional quantities are stored and reported
		/// as given.
		/// </summary>
		private decimal _inStockQuantity;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _inStockQuantityEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.InStockQuantity);

        [DataMember]
        public virtual decimal InStockQuantity
        {
		    get { return _inStockQuantity; }
		    set
            {
                // Decimal equality ignores scale, so changing 5.0m to 5.00m counts as no change
                // and raises no event.
                if(_inStockQuantity == value) return;
			    _inStockQuantity = value;
                NotifyPropertyChanged(_inStockQuantityEventArgs);
            }
        }

        #endregion

        #region LastSaleDate
		/// <summary>
		/// Until it is assigned, this field holds default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private DateTime _lastSaleDate;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _lastSaleDateEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.LastSaleDate);

        [DataMember]
        public virtual DateTime LastSaleDate
        {
		    get { return _lastSaleDate; }
		    set
            {
                // DateTime == compares ticks only and ignores Kind, so assigning the same tick
                // count with a different Kind returns early and leaves the stored Kind unchanged.
                if(_lastSaleDate == value) return;
			    _lastSaleDate = value;
                NotifyPropertyChanged(_lastSaleDateEventArgs);
            }
        }

        #endregion

        #region LastReceiptDate
		private DateTime _lastReceiptDate;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _lastReceiptDateEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.LastReceiptDate);

        [DataMember]
        public virtual DateTime LastReceiptDate
        {
		    get { return _lastReceiptDate; }
		    set
            {
                // The same tick-only comparison applies here, so a change that affects only Kind
                // is dropped.
                if(_lastReceiptDate == value) return;
			    _lastReceiptDate = value;
                NotifyPropertyChanged(_lastReceiptDateEventArgs);
            }
        }

        #endregion

        #region Price1
		/// <summary>
		/// Price1 to Price8 share one pattern, and the class gives none of them a meaning or an
		/// order between them.
		/// </summary>
		private decimal _price1;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price1EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price1);

        [DataMember]
        public virtual decimal Price1
        {
		    get { return _price1; }
		    set
            {
                // Decimal comparison is by value, so 10.5m replacing 10.50m returns early, but
                // 10.5m replacing 10.51m notifies.
                if(_price1 == value) return;
			    _price1 = value;
                NotifyPropertyChanged(_price1EventArgs);
            }
        }

        #endregion

        #region Price2
		private decimal _price2;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price2EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price2);

        [DataMember]
        public virtual decimal Price2
        {
		    get { return _price2; }
		    set
            {
                if(_price2 == value) return;
			    _price2 = value;
                NotifyPropertyChanged(_price2EventArgs);
            }
        }

        #endregion

        #region Price3
		private decimal _price3;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price3EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price3);

        [DataMember]
        public virtual decimal Price3
        {
		    get { return _price3; }
		    set
            {
                // As with the other prices, no check ties this value to any other price level.
                if(_price3 == value) return;
			    _price3 = value;
                NotifyPropertyChanged(_price3EventArgs);
            }
        }

        #endregion

        #region Price4
		private decimal _price4;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price4EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price4);

        [DataMember]
        public virtual decimal Price4
        {
		    get { return _price4; }
		    set
            {
                if(_price4 == value) return;
			    _price4 = value;
                NotifyPropertyChanged(_price4EventArgs);
            }
        }

        #endregion

        #region Price5
		private decimal _price5;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price5EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price5);

        [DataMember]
        public virtual decimal Price5
        {
		    get { return _price5; }
		    set
            {
                // A zero or negative price passes straight through, because the setter only
                // compares and stores.
                if(_price5 == value) return;
			    _price5 = value;
                NotifyPropertyChanged(_price5EventArgs);
            }
        }

        #endregion

        #region Price6
		private decimal _price6;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price6EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price6);

        [DataMember]
        public virtual decimal Price6
        {
		    get { return _price6; }
		    set
            {
                if(_price6 == value) return;
			    _price6 = value;
                NotifyPropertyChanged(_price6EventArgs);
            }
        }

        #endregion

        #region Price7
		private decimal _price7;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price7EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price7);

        [DataMember]
        public virtual decimal Price7
        {
		    get { return _price7; }
		    set
            {
                if(_price7 == value) return;
			    _price7 = value;
                NotifyPropertyChanged(_price7EventArgs);
            }
        }

        #endregion

        #region Price8
		/// <summary>
		/// Another price level would need the same three parts: a backing field, a static args
		/// field whose lambda names the new property, and a DataMember property whose setter
		/// compares, stores and notifies.
		/// </summary>
		private decimal _price8;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _price8EventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductInfo>(x => x.Price8);

        [DataMember]
        public virtual decimal Price8
        {
		    get { return _price8; }
		    set
            {
                if(_price8 == value) return;
			    _price8 = value;
                NotifyPropertyChanged(_price8EventArgs);
            }
        }

        #endregion

    }
}
