/*
 * Holds one product subgroup as a serializable, change-notifying record: its ids, code and
 * description, the id of its product group, its pricing levels and an optional reference to the
 * group object itself. Each property follows one pattern. A private backing field sits behind a
 * static PropertyChangedEventArgs built once when the type initializes. The setter returns early
 * on an equal value and otherwise stores it and calls DOBase's NotifyPropertyChanged. All seven
 * properties carry [DataMember] inside a [DataContract] class, so each is part of the serialized
 * contract. AssociatedProductGroupID and ProductGroupObject are set independently, and nothing
 * here keeps them in step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductSubGroup : DOBase
    {                        
        #region ProductSubGroupID
        private int _productSubgroupID;                    
        /// <summary>
        /// Shared by every instance, so a change notification allocates no new event args; the same
        /// arrangement repeats for each property below.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productSubgroupIDEventArgs = InfObservableHelper.CreateArgs<DOProductSubGroup>(x => x.ProductSubGroupID);
        [DataMember]
        public virtual int ProductSubGroupID
        {
            get { return _productSubgroupID; }
            set
            {
                // The early return means assigning the current value raises no notification; an
                // int compares by value, so setting 7 over 7 is silent.
                if (_productSubgroupID == value) { return; }
                    _productSubgroupID = value;
                NotifyPropertyChanged(_productSubgroupIDEventArgs);
            }
        }
        #endregion
        #region Code
        private string _code;                    
        public static readonly PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.Code);
        [DataMember]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                if (_code == value) { return; }
                    _code = value;
                NotifyPropertyChanged(_codeEventArgs);
            }
        }
        #endregion
        #region Description
        private string _description;                    
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.Description);
        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                if (_description == value) { return; }
                    _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        #endregion
        #region CustomerItemTypeID
        private int _customerItemTypeID;                    
        public static readonly PropertyChangedEventArgs _customerItemTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.CustomerItemTypeID);
        [DataMember]
        public virtual int CustomerItemTypeID
        {
            get { return _customerItemTypeID; }
            set
            {
                if (_customerItemTypeID == value) { return; }
                    _customerItemTypeID = value;
                NotifyPropertyChanged(_customerItemTypeIDEventArgs);
            }
        }
        #endregion
        #region AssociatedProductGroup
        /// <summary>
        /// The backing field drops the ID suffix that the property carries; its event args are
        /// built from the property AssociatedProductGroupID.
        /// </summary>
        private int _associatedProductGroup;                    
        public static readonly PropertyChangedEventArgs _associatedProductGroupEventArgs = InfObservableHelper.CreateArgs<DOProductSubGroup>(x => x.AssociatedProductGroupID);
        [DataMember]
        public virtual int AssociatedProductGroupID
        {
            get { return _associatedProductGroup; }
            set
            {
                if (_associatedProductGroup == value) { return; }
                    _associatedProductGroup = value;
                NotifyPropertyChanged(_associatedProductGroupEventArgs);
            }
        }
        #endregion
        #region PricingLevels
        private List<DOProductPricingLevel> _pricingLevels;                    
        public static readonly PropertyChangedEventArgs _pricingLevelsEventArgs = InfObservableHelper.CreateArgs<DOProductGroup>(x => x.PricingLevels);
        [DataMember]
        public virtual List<DOProductPricingLevel> PricingLevels
        {
            get { return _pricingLevels; }
            set
            {
                // List<T> does not overload ==, so this is a reference comparison: a new list with
                // the same items still notifies, while adding to or removing from the held list in
                // place raises nothing.
                if (_pricingLevels == value) { return; }
                    _pricingLevels = value;
                NotifyPropertyChanged(_pricingLevelsEventArgs);
            }
        }
        #endregion
        #region ProductGroupObject
        private DOProductGroup _productGroupObject;
        public static readonly PropertyChangedEventArgs _productGroupObjectEventArgs = InfObservableHelper.CreateArgs<DOProductSubGroup>(x => x.ProductGroupObject);
        [DataMember]
        public virtual DOProductGroup ProductGroupObject
        {
            get { return _productGroupObject; }
            set
            {
                // Assigning the instance already held returns early without a notification; any
                // other assignment, including null, is stored and announced.
                if (_productGroupObject == value) { return; }
                    _productGroupObject = value;
                    NotifyPropertyChanged(_productGroupObjectEventArgs);
            }
        }
        #endregion
    }
}
