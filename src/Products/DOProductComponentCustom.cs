/*
 * Holds one product-component link as a serializable data object. Every property setter follows
 * one pattern: compare the new value with its backing field and return if equal, otherwise store
 * it and call NotifyPropertyChanged (inherited from DOBase) with a PropertyChangedEventArgs
 * instance cached in a static field. No setter reads or changes another property, so they can be
 * assigned in any order.
 */
using Mellelix.DataObjects.Interfaces;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// With DataContractAttribute on the class, the data contract serializer includes only members
    /// marked DataMember, so the private fields are written and read through these properties.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DOProductComponentCustom : DOBase, IDOProductComponent
    {
        #region Declarations

        private int _productComponentCustomID;
        /// <summary>
        /// Each static args instance is built once during type initialization from a lambda
        /// selecting its property, and every later change notification for that property reuses the
        /// same object.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productComponentCustomIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.ProductComponentCustomID);

        private int _parentID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _parentIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.ParentID);

        private int _componentID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _componentIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.ComponentID);

        private int _transactionLineID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionLineIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.TransactionLineID);

        private decimal _quantity;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _quantityEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.Quantity);

        private DOProduct _productObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productObjectEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.ProductObject);

        private DOProduct _componentObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _componentObjectEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.ComponentObject);

        private string _background;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _backgroundEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.Background);

        private decimal _inStock;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _inStockEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.InStock);

        private decimal _allocated;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _allocatedEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductComponentCustom>(x => x.Allocated);

        #endregion Declarations

        #region Exposed Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public int ProductComponentCustomID 
        {
            get { return _productComponentCustomID; }
            set
            {
                // The early return means assigning the current value raises no event; because a
                // new instance starts at 0, setting 0 first is silent too.
                if (_productComponentCustomID == value) return; 
                _productComponentCustomID = value; 
                NotifyPropertyChanged(_productComponentCustomIDEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public int ParentID
        {
            get { return _parentID; }
            set
            {
                if (_parentID == value) return;
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public int ComponentID
        {
            get { return _componentID; }
            set
            {
                if (_componentID == value) return;
                _componentID = value;
                NotifyPropertyChanged(_componentIDEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public int TransactionLineID
        {
            get { return _transactionLineID; }
            set
            {
                if (_transactionLineID == value) return;
                _transactionLineID = value;
                NotifyPropertyChanged(_transactionLineIDEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public decimal Quantity
        {
            get { return _quantity; }
            set
            {
                // Decimal equality ignores scale: if Quantity holds 1.0 and 1.00 is assigned, the
                // check returns early, no event fires and the stored value keeps one decimal
                // place.
                if (_quantity == value) return;
                _quantity = value;
                NotifyPropertyChanged(_quantityEventArgs);
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                // This uses the == operator as resolved for DOProduct; without an overload that is
                // reference identity, so a different instance with equal contents still replaces
                // the field and notifies.
                if (_productObject == value) return;
                _productObject = value;
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public DOProduct ComponentObject
        {
            get { return _componentObject; }
            set
            {
                if (_componentObject == value) return;
                _componentObject = value;
                NotifyPropertyChanged(_componentObjectEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public string Background
        {
            get { return _background; }
            set
            {
                // String == compares contents ordinally and case-sensitively; assigning null over
                // null returns early, while switching between null and an empty string counts as a
                // change and notifies.
                if (_background == value) return;
                _background = value;
                NotifyPropertyChanged(_backgroundEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public decimal InStock
        {
            get { return _inStock; }
            set
            {
                // InStock is stored as given, with no check against Allocated or Quantity, so
                // negative or inconsistent figures are accepted and reported like any other
                // change.
                if (_inStock == value) return;
                _inStock = value;
                NotifyPropertyChanged(_inStockEventArgs);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        virtual public decimal Allocated
        {
            get { return _allocated; }
            set
            {
                // Allocated follows the same rule as InStock: nothing recomputes or validates it
                // here, so callers keep the stock figures consistent themselves.
                if (_allocated == value) return;
                _allocated = value;
                NotifyPropertyChanged(_allocatedEventArgs);
            }
        }


        #endregion Exposed Properties
    }
}
