/*
 * Holds one customer contract rate as a serializable data contract whose properties call
 * NotifyPropertyChanged when their value changes. Each notification reuses one static
 * PropertyChangedEventArgs per property. The rate targets one level of the product hierarchy,
 * chosen by ContractRateEntityType, and can carry a product, product type, group and subgroup
 * object. Setting any of these objects copies its code and description into Code and Description,
 * and each of those raises its own notification before the object's own. Description's getter
 * returns the description of the object that matches the current level, and falls back to the
 * stored text when that object is null or the level matches none of the four cases.
 */
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Products;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Customers
{
    /// <summary>
    ///     WCF DataContract for a Customer Contract Rate
    /// </summary>
    [DataContract]
    public class DOCustomerContractRate : DOBase
    {
        #region Notify Property Changed Declarations

        private int _customerContractRateID;
        /// <summary>
        /// Static readonly, so one args instance is built per type and shared by every object and
        /// every notification. The expression refers to the property itself rather than to a name
        /// string.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customerContractRateIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.CustomerContractRateID);

        private int _customerID;
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.CustomerID);

        private int _entityID;
        public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.EntityID);

        /// <summary>
        /// Level of the product hierarchy the rate applies to; Description's getter switches on it
        /// to pick which linked object to read from.
        /// </summary>
        private ProductPricingLevelType _contractRateEntityType;
        /// <summary>
        /// Despite its name, these are the args for ContractRateEntityType, and only that
        /// property's setter raises them.
        /// </summary>
        public static readonly PropertyChangedEventArgs _pricingLevelTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.ContractRateEntityType);

        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.Description);

        private string _code;
        public static readonly PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.Code);

        private decimal _fixedRate;
        public static readonly PropertyChangedEventArgs _fixedRateEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.FixedRate);

        private CustomerContractRatePercentType _percentageType;
        public static readonly PropertyChangedEventArgs _percentageTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.PercentageType);

        private decimal _percentageRate;
        public static readonly PropertyChangedEventArgs _percentageRateEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.PercentageRate);

        private DateTime _startDate;
        public static readonly PropertyChangedEventArgs _startDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.StartDate);

        private DateTime _endDate;
        public static readonly PropertyChangedEventArgs _endDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.EndDate);

        /// <summary>
        /// The four linked-object fields are independent: setting one does not clear the others, so
        /// several may be non-null at once, and ContractRateEntityType decides which one
        /// Description reads.
        /// </summary>
        private DOProduct _productObject;
        public static readonly PropertyChangedEventArgs _productObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.ProductObject);

        private DOProductType _productTypeObject;
        public static readonly PropertyChangedEventArgs _productTypeObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.ProductTypeObject);

        private DOProductGroup _productGroupObject;
        public static readonly PropertyChangedEventArgs _productGroupObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.ProductGroupObject);

        private DOProductSubGroup _productSubGroupObject;
        public static readonly PropertyChangedEventArgs _productSubGroupObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerContractRate>(x => x.ProductSubGroupObject);

        #endregion

        #region Properties

        [DataMember]
        public virtual int CustomerContractRateID
        {
            get { return _customerContractRateID; }
            set
            {
                // Equality guard: assigning the current value returns early and raises no
                // notification, so listeners only hear real changes. Every setter below follows
                // the same pattern.
                if (_customerContractRateID == value)
                    return;

                _customerContractRateID = value;
                NotifyPropertyChanged(_customerContractRateIDEventArgs);
            }
        }

        [DataMember]
        public virtual int CustomerID
        {
            get { return _customerID; }
            set
            {
                if (_customerID == value)
                    return;

                _customerID = value;
                NotifyPropertyChanged(_customerIDEventArgs);
            }
        }

        [DataMember]
        public virtual int EntityID
        {
            get { return _entityID; }
            set
            {
                if (_entityID == value)
                    return;

                _entityID = value;
                NotifyPropertyChanged(_entityIDEventArgs);
            }
        }

        [DataMember]
        public virtual ProductPricingLevelType ContractRateEntityType
        {
            get { return _contractRateEntityType; }
            set
            {
                // Only this property's notification is raised here, although Description's getter
                // also reads this value.
                if (_contractRateEntityType == value)
                    return;

                _contractRateEntityType = value;
                NotifyPropertyChanged(_pricingLevelTypeEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
            get
            {
                // Example: at level Product with ProductObject set, the product's description is
                // returned. At level ProductGroup with ProductGroupObject null, the break falls
                // through to the stored text.
                switch (ContractRateEntityType)
                {
                    case ProductPricingLevelType.Product:
                        if (ProductObject != null)
                            return ProductObject.Description;
                        break;

                    case ProductPricingLevelType.ProductType:
                        if (ProductTypeObject != null)
                            return ProductTypeObject.Description;
                        break;

                    case ProductPricingLevelType.ProductGroup:
                        if (ProductGroupObject != null)
                            return ProductGroupObject.Description;
                        break;

                    case ProductPricingLevelType.ProductSubGroup:
                        if (ProductSubGroupObject != null)
                            return ProductSubGroupObject.Description;
                        break;
                }

                // Reached when the matching object is null or the level is none of the four cases
                // handled above.
                return _description;
            }

            set
            {
                // The guard compares against the stored field, not against what the getter
                // returns, so it can store and notify even when the getter already shows that text
                // from a linked object.
                if (_description == value)
                    return;

                // Only the stored text changes; while a matching linked object is set, the getter
                // keeps returning that object's description instead.
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        [DataMember]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                if (_code == value)
                    return;

                _code = value;
                NotifyPropertyChanged(_codeEventArgs);
            }
        }

        [DataMember]
        public virtual decimal FixedRate
        {
            get { return _fixedRate; }
            set
            {
                // Decimal equality compares numeric value, so assigning 1.00m when 1.0m is stored
                // counts as equal: nothing is stored or raised, and the old scale stays.
                if (_fixedRate == value)
                    return;

                _fixedRate = value;
                NotifyPropertyChanged(_fixedRateEventArgs);
            }
        }

        [DataMember]
        public virtual CustomerContractRatePercentType PercentageType
        {
            get { return _percentageType; }
            set
            {
                if (_percentageType == value)
                    return;

                _percentageType = value;
                NotifyPropertyChanged(_percentageTypeEventArgs);
            }
        }

        [DataMember]
        public virtual decimal PercentageRate
        {
            get { return _percentageRate; }
            set
            {
                if (_percentageRate == value)
                    return;

                _percentageRate = value;
                NotifyPropertyChanged(_percentageRateEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as equal and is not stored.
                if (_startDate == value)
                    return;

                _startDate = value;
                NotifyPropertyChanged(_startDateEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate == value)
                    return;

                _endDate = value;
                NotifyPropertyChanged(_endDateEventArgs);
            }
        }

        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                // Unless DOProduct defines its own ==, this is a reference check, so a distinct
                // but equal instance still gets assigned and copied.
                if (_productObject == value)
                    return;

                _productObject = value;

                // Assigning null only clears the field; Code and Description keep the values
                // copied from the previous object.
                if (_productObject != null)
                {
                    // Runs through the Code setter, so its notification fires before
                    // ProductObject's own. The product supplies ProductCode, while the other three
                    // object types supply Code.
                    Code = _productObject.ProductCode;
                    // Copies into the stored text, which stays as the fallback for the getter
                    // after the object is later cleared or the level changes.
                    Description = _productObject.Description;
                }

                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductType ProductTypeObject
        {
            get { return _productTypeObject; }
            set
            {
                if (_productTypeObject == value)
                    return;

                _productTypeObject = value;

                // Same copy as for ProductObject: code and description come from the product type,
                // and null leaves both unchanged.
                if (_productTypeObject != null)
                {
                    Code = _productTypeObject.Code;
                    Description = _productTypeObject.Description;
                }

                NotifyPropertyChanged(_productTypeObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductGroup ProductGroupObject
        {
            get { return _productGroupObject; }
            set
            {
                if (_productGroupObject == value)
                    return;

                _productGroupObject = value;

                // Same copy for the product group; the copied values overwrite any copied earlier
                // from another linked object.
                if (_productGroupObject != null)
                {
                    Code = _productGroupObject.Code;
                    Description = _productGroupObject.Description;
                }

                NotifyPropertyChanged(_productGroupObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductSubGroup ProductSubGroupObject
        {
            get { return _productSubGroupObject; }
            set
            {
                if (_productSubGroupObject == value)
                    return;

                _productSubGroupObject = value;

                // Same copy for the subgroup. Because the last object set wins for Code and the
                // stored text, Code may come from a different level than ContractRateEntityType
                // selects.
                if (_productSubGroupObject != null)
                {
                    Code = _productSubGroupObject.Code;
                    Description = _productSubGroupObject.Description;
                }

                NotifyPropertyChanged(_productSubGroupObjectEventArgs);
            }
        }

        #endregion
    }
}
