/*
 * Holds a product pricing method as a serializable, observable record: its ID, description, a
 * system flag, a ProductPricingMethods value and a list of custom price rules. Each setter drops
 * an assignment equal to the stored value; otherwise it stores the value and raises
 * PropertyChanged through DOBase with static args built once per type. Nothing here links
 * PricingMethod to the rule list, so the two are set independently.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductPricingMethod : DOBase
    {
        #region PropertyDeclaration
        private int _productPricingMethodID;
        public static readonly PropertyChangedEventArgs _productPricingMethodIDEventArgs = InfObservableHelper.CreateArgs<DOProductPricingMethod>(x => x.ProductPricingMethodID);


        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductPricingMethod>(x => x.Description);


        private bool _isSystem;
        public static readonly PropertyChangedEventArgs _isSystemEventArgs = InfObservableHelper.CreateArgs<DOProductPricingMethod>(x => x.IsSystem);


        private ProductPricingMethods _pricingMethod;
        public static readonly PropertyChangedEventArgs _pricingMethodEventArgs = InfObservableHelper.CreateArgs<DOProductPricingMethod>(x => x.PricingMethod);


        private List<DOProductPricingRule> _customPriceRules;
        public static readonly PropertyChangedEventArgs _customPriceRulesEventArgs = InfObservableHelper.CreateArgs<DOProductPricingMethod>(x => x.CustomPriceRules);



        #endregion

        #region PropertyDefinition
        [DataMember]
        public virtual int ProductPricingMethodID
        {
            get { return _productPricingMethodID; }
            set
            {
                if (_productPricingMethodID == value)
                    return;

                _productPricingMethodID = value;
                NotifyPropertyChanged(_productPricingMethodIDEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                if (_description == value)
                    return;

                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsSystem
        {
            get { return _isSystem; }
            set
            {
                // IsSystem is only a stored flag; this class does not block edits to a method
                // marked this way.
                if (_isSystem == value)
                    return;

                _isSystem = value;
                NotifyPropertyChanged(_isSystemEventArgs);
            }
        }

        [DataMember]
        public virtual ProductPricingMethods PricingMethod
        {
            get { return _pricingMethod; }
            set
            {
                // Until assigned, the field holds 0 cast to ProductPricingMethods, so assigning
                // that value to a new instance raises no event.
                if (_pricingMethod == value)
                    return;

                _pricingMethod = value;
                NotifyPropertyChanged(_pricingMethodEventArgs);
            }
        }

        [DataMember]
        public virtual List<DOProductPricingRule> CustomPriceRules
        {
              get { return _customPriceRules; } 
              set
            {
                // The list is compared by reference: adding, removing or editing rules in the
                // current list raises no event, and only a different list instance, or null,
                // triggers one. It stays null until assigned.
                if (_customPriceRules == value)
                    return;

                _customPriceRules = value;
                NotifyPropertyChanged(_customPriceRulesEventArgs);
            }
        }
        #endregion
    }
}
