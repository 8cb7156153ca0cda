/*
 * Holds a group of integer identifiers, decimal amounts, a string and two DOProduct references as
 * a serializable data object. Each value sits in a private field behind a virtual property. Each
 * setter compares the incoming value with the stored one and returns early when they are equal.
 * Otherwise it stores the value and passes a cached static PropertyChangedEventArgs to the
 * inherited NotifyPropertyChanged. No setter reads or writes any other property.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Interfaces;
using Mellelix.DataObjects.Products;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the properties marked DataMember are
    /// written and read; the backing fields carry no attribute and travel only through those
    /// properties.
    /// </summary>
    [DataContract]
    public class DOProductComponent : DOBase, IDOProductComponent
    {
        #region ProductComponentID

        private int _productComponentID;
        [DataMember]
        public virtual int ProductComponentID
        {
            get { return (_productComponentID); }
            set
            {
                // The early return means a new instance, whose ID starts at 0, raises no
                // notification when set to 0; setting 5 notifies once and setting 5 again does
                // nothing.
                if (_productComponentID == value) return;
                _productComponentID = value;
                NotifyPropertyChanged(_productComponentIDEventArgs);
            }
        }
        /// <summary>
        /// Built once when the type is initialized and passed on every change, so a set allocates
        /// no new event args; readonly keeps the shared instance from being reassigned.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productComponentIDEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.ProductComponentID);

        #endregion

        #region ParentID

        private int _parentID;
        [DataMember]
        public virtual int ParentID
        {
            get { return (_parentID); }
            set
            {
                if (_parentID == value) return;
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _parentIDEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.ParentID);

        #endregion

        #region ComponentID

        private int _componentID;
        [DataMember]
        public virtual int ComponentID
        {
            get { return (_componentID); }
            set
            {
                if (_componentID == value) return;
                _componentID = value;
                NotifyPropertyChanged(_componentIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _componentIDEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.ComponentID);

        #endregion

        #region Quantity

        private decimal _quantity;
        [DataMember]
        public virtual decimal Quantity
        {
            get { return (_quantity); }
            set
            {
                // Decimal equality ignores scale: after Quantity holds 1.0m, assigning 1.00m
                // counts as equal, so nothing is stored or raised and the value keeps its
                // one-digit scale.
                if (_quantity == value) return;
                _quantity = value;
                NotifyPropertyChanged(_quantityEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.Quantity);

        #endregion

        #region ProductObject

        private DOProduct _productObject;
        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return (_productObject); }
            set
            {
                // Nothing in this class ties this reference to ParentID, nor ComponentObject to
                // ComponentID; changing one leaves the other as it was, so callers that need them
                // to match set both.
                if (_productObject == value) return;
                _productObject = value;
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _productObjectEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.ProductObject);

        #endregion

        #region ComponentObject

        private DOProduct _componentObject;
        [DataMember]
        public virtual DOProduct ComponentObject
        {
            get { return (_componentObject); }
            set
            {
                if (_componentObject == value) return;
                _componentObject = value;
                NotifyPropertyChanged(_componentObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _componentObjectEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.ComponentObject);

        #endregion

        #region Background

        private string _background;
        [DataMember]
        public virtual string Background
        {
            get { return (_background); }
            set
            {
                // String == compares contents, so assigning an equal but distinct string is
                // ignored, while null and an empty string count as different and switching between
                // them notifies.
                if (_background == value) return;
                _background = value;
                NotifyPropertyChanged(_backgroundEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _backgroundEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.Background);

        #endregion

        #region InStock

        private decimal _inStock;
        [DataMember]
        public virtual decimal InStock
        {
            get { return (_inStock); }
            set
            {
                // InStock and Allocated are stored separately with no value derived from them
                // here; each setter only compares, stores and notifies for its own field.
                if (_inStock == value) return;
                _inStock = value;
                NotifyPropertyChanged(_inStockEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _inStockEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.InStock);

        #endregion

        #region Allocated

        private decimal _allocated;
        [DataMember]
        public virtual decimal Allocated
        {
            get { return (_allocated); }
            set
            {
                if (_allocated == value) return;
                _allocated = value;
                NotifyPropertyChanged(_allocatedEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _allocatedEventArgs = InfObservableHelper.CreateArgs<DOProductComponent>(x => x.Allocated);

        #endregion
    }
}
