/*
 * Represents one batch within a stocktake: its own ID, the parent stocktake's ID and object, a
 * description and a list of snapshot product entries. Each property stores its value and, only
 * when it differs from the current one, raises NotifyPropertyChanged from DOBase with a static
 * args instance created once from a property expression.
 */
using System.Collections.Generic;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract]
    public class DOProductStocktakeBatch : DOBase
    {
        private int _productStocktakeBatchID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs
            _productStocktakeBatchIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatch>(x => x.ProductStocktakeBatchID);

        /// <summary>
        /// ProductStocktakeID's setter raises the args stored in
        /// _productStocktakeLocationIDEventArgs, which were built from the ProductStocktakeID
        /// expression.
        /// </summary>
        private int _productStocktakeID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs
            _productStocktakeLocationIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatch>(x => x.ProductStocktakeID);

        private string _description;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatch>(x => x.Description);

        private DOProductStocktake _productStocktakeObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productStocktakeObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatch>(x => x.ProductStocktakeObject);

        private List<DOProductStocktakeProduct> _snapshotProducts;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _snapshotProductsEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatch>(x => x.SnapshotProducts);

        [DataMember]
        public virtual int ProductStocktakeBatchID
        {
            get { return this._productStocktakeBatchID; }
            set
            {
                if (this._productStocktakeBatchID == value)
                    return;
                this._productStocktakeBatchID = value;
                this.NotifyPropertyChanged(_productStocktakeBatchIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductStocktakeID
        {
            get { return this._productStocktakeID; }
            set
            {
                if (this._productStocktakeID == value)
                    return;
                this._productStocktakeID = value;
                this.NotifyPropertyChanged(_productStocktakeLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
            get { return this._description; }
            set
            {
                // String == compares contents, so assigning an equal string from elsewhere raises
                // nothing, and null over null also returns early.
                if (this._description == value)
                    return;
                this._description = value;
                this.NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        /// <summary>
        /// The object reference and ProductStocktakeID are set separately, and neither setter
        /// updates the other.
        /// </summary>
        [DataMember]
        public virtual DOProductStocktake ProductStocktakeObject
        {
            get { return this._productStocktakeObject; }
            set
            {
                if (this._productStocktakeObject == value)
                    return;
                this._productStocktakeObject = value;
                this.NotifyPropertyChanged(_productStocktakeObjectEventArgs);
            }
        }

        /// <summary>
        /// List&lt;T&gt; does not overload ==, so this check compares references: assigning a new
        /// list with the same items notifies, while Add or Remove on the held list changes its
        /// contents without any notification. The field stays null until a list is assigned.
        /// </summary>
        [DataMember]
        public virtual List<DOProductStocktakeProduct> SnapshotProducts
        {
            get { return this._snapshotProducts; }
            set
            {
                if (this._snapshotProducts == value)
                    return;
                this._snapshotProducts = value;
                this.NotifyPropertyChanged(_snapshotProductsEventArgs);
            }
        }
    }
}
