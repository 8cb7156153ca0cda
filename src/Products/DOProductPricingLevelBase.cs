/*
 * Holds one product pricing level as a serializable object that reports its own changes:
 * identifiers, pricing method, prices, percentages, rounding, promotions and links to the product,
 * type, group and sub group objects. Each stored property follows one pattern. Its setter returns
 * early when the new value equals the current one; otherwise it stores the value and raises a
 * notification using a PropertyChangedEventArgs built once in the static constructor. A set of
 * boolean flags records which pricing inputs are read-only, and SetReadOnlyBasedOnUseDefault and
 * SetReadOnlyByPricingMethod recompute them from UseDefault and the pricing method. Changing
 * UseDefault triggers that recomputation, so PricingMethodID must already hold the intended method
 * when UseDefault is set.
 */
using System;
using Mellelix.DataObjects.Helpers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Only members marked DataMember are written by the data contract serializer.
    /// HasPricingPromotions has none, so a receiver computes it again from the deserialized
    /// PricingPromotions.
    /// </summary>
    [DataContract]
    public class DOProductPricingLevelBase : DOBase
    {

        /// <summary>
        /// Each property below pairs a backing field with a static args field. Adding a property
        /// means adding both, plus an assignment in the static constructor; without that assignment
        /// its args field stays null.
        /// </summary>
        private int _pricingLevelID;
        /// <summary>
        /// Assigned once in the static constructor and reused for every notification, so no args
        /// object is allocated per change. Being public static readonly, other code can read it but
        /// not replace it.
        /// </summary>
        public static readonly PropertyChangedEventArgs _pricingLevelIDEventArgs;
        [DataMember]
        public virtual int PricingLevelID
        {
            get { return _pricingLevelID; }
            set
            {
                // The equality guard skips the notification when nothing changes, so setting
                // PricingLevelID to 5 twice in a row notifies only once.
                if (_pricingLevelID == value) return;
                _pricingLevelID = value;
                NotifyPropertyChanged(_pricingLevelIDEventArgs);
            }
        }

        private int _lookupExternalID;
        public static readonly PropertyChangedEventArgs _lookupExternalIDEventArgs;
        [DataMember]
        public virtual int LookupExternalID
        {
            get { return _lookupExternalID; }
            set
            {
                if (_lookupExternalID == value) return;
                _lookupExternalID = value;
                NotifyPropertyChanged(_lookupExternalIDEventArgs);
            }
        }

        private int _entityID;
        public static readonly PropertyChangedEventArgs _entityIDEventArgs;
        [DataMember]
        public virtual int EntityID
        {
            get { return _entityID; }
            set
            {
                // An int comparison, so zero is a value like any other: setting EntityID to 0 on a
                // new object is treated as no change because the field already starts at 0.
                if (_entityID == value) return;
                _entityID = value;
                NotifyPropertyChanged(_entityIDEventArgs);
            }
        }

        private Mellelix.CommonUtilities.ProductPricingLevelType _pricingLevelType;
        public static readonly PropertyChangedEventArgs _pricingLevelTypeEventArgs;
        [DataMember]
        public virtual Mellelix.CommonUtilities.ProductPricingLevelType PricingLevelType
        {
            get { return _pricingLevelType; }
            set
            {
                // Enum values compare by their underlying number, so assigning the same member
                // again raises nothing.
                if (_pricingLevelType == value) return;
                _pricingLevelType = value;
                NotifyPropertyChanged(_pricingLevelTypeEventArgs);
            }
        }

        private decimal _priceInclusive;
        public static readonly PropertyChangedEventArgs _priceInclusiveEventArgs;
        [DataMember]
        public virtual decimal PriceInclusive
        {
            get { return _priceInclusive; }
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 10.00m after 10.0m therefore
                // counts as no change, raises nothing and keeps the stored 10.0.
                if (_priceInclusive == value) return;
                _priceInclusive = value;
                NotifyPropertyChanged(_priceInclusiveEventArgs);
            }
        }

        private decimal _priceExclusive;
        public static readonly PropertyChangedEventArgs _priceExclusiveEventArgs;
        [DataMember]
        public virtual decimal PriceExclusive
        {
            get { return _priceExclusive; }
            set
            {
                if (_priceExclusive == value) return;
                _priceExclusive = value;
                NotifyPropertyChanged(_priceExclusiveEventArgs);
            }
        }

        private decimal _percentageDecimal;
        public static readonly PropertyChangedEventArgs _percentageDecimalEventArgs;
        [DataMember]
        public virtual decimal PercentageDecimal
        {
            get { return _percentageDecimal; }
            set
            {
                if (_percentageDecimal == value) return;
                _percentageDecimal = value;
                NotifyPropertyChanged(_percentageDecimalEventArgs);
            }
        }

        private Mellelix.CommonUtilities.ProductRoundingLevel _roundingLevel;
        public static readonly PropertyChangedEventArgs _roundingLevelEventArgs;
        [DataMember]
        public virtual Mellelix.CommonUtilities.ProductRoundingLevel RoundingLevel
        {
            get { return _roundingLevel; }
            set
            {
                if (_roundingLevel == value) return;
                _roundingLevel = value;
                NotifyPropertyChanged(_roundingLevelEventArgs);
            }
        }

        /// <summary>
        /// Holds the pricing method as a plain integer. SetReadOnlyBasedOnUseDefault compares it
        /// with ProductPricingMethods values and parses it back into that enum.
        /// </summary>
        private int _pricingMethodID;
        public static readonly PropertyChangedEventArgs _pricingMethodIDEventArgs;
        [DataMember]
        public virtual int PricingMethodID
        {
            get { return _pricingMethodID; }
            set
            {
                // Changing the method here does not recompute the read-only flags. Call
                // SetReadOnlyPriceLevelProps or SetReadOnlyBasedOnUseDefault afterwards if the
                // flags must follow the new method.
                if (_pricingMethodID == value) return;
                _pricingMethodID = value;
                NotifyPropertyChanged(_pricingMethodIDEventArgs);
            }
        }

        /// <summary>
        /// Stored as double, unlike the decimal price and percentage fields, so values here follow
        /// binary floating-point rules.
        /// </summary>
        private double _amount;
        public static readonly PropertyChangedEventArgs _amountEventArgs;
        [DataMember]
        public virtual double Amount
        {
            get { return _amount; }
            set
            {
                // Double comparison treats NaN as unequal to itself. Assigning NaN when NaN is
                // already stored passes the guard and notifies again.
                if (_amount == value) return;
                _amount = value;
                NotifyPropertyChanged(_amountEventArgs);
            }
        }

        private IList<DOProductPricingPromo> _pricingPromotions;
        public static readonly PropertyChangedEventArgs _pricingPromotionsEventArgs;
        [DataMember]
        public virtual IList<DOProductPricingPromo> PricingPromotions
        {
            get { return _pricingPromotions; }
            set
            {
                // The guard compares references. Assigning a new list with the same contents still
                // notifies, while adding or removing items in the current list raises nothing from
                // this property.
                if (_pricingPromotions == value) return;
                _pricingPromotions = value;
                NotifyPropertyChanged(_pricingPromotionsEventArgs);
            }
        }

        private bool _useDefault;
        public static readonly PropertyChangedEventArgs _useDefaultEventArgs;
        [DataMember]
        public virtual bool UseDefault
        {
            get { return _useDefault; }
            set
            {
                // The field is stored before the flags are recomputed because
                // SetReadOnlyBasedOnUseDefault reads UseDefault back through the property. As a
                // result, listeners receive the flag notifications before the UseDefault
                // notification.
                if (_useDefault == value) return;
                _useDefault = value;
                this.SetReadOnlyBasedOnUseDefault();
                NotifyPropertyChanged(_useDefaultEventArgs);
            }
        }

        private decimal _baseSellRate;
        public static readonly PropertyChangedEventArgs _baseSellRateEventArgs;
        [DataMember]
        public virtual decimal BaseSellRate
        {
            get { return _baseSellRate; }
            set
            {
                if (_baseSellRate == value) return;
                _baseSellRate = value;
                NotifyPropertyChanged(_baseSellRateEventArgs);
            }
        }

        private decimal _marginDecimal;
        public static readonly PropertyChangedEventArgs _marginDecimalEventArgs;
        [DataMember]
        public virtual decimal MarginDecimal
        {
            get { return _marginDecimal; }
            set
            {
                // MarginDivBy100 is computed from MarginDecimal, so its notification is raised
                // here too. For example, setting MarginDecimal to 25 makes MarginDivBy100 read
                // 0.25, and listeners of both properties are told.
                if (_marginDecimal == value) return;
                _marginDecimal = value;
                NotifyPropertyChanged(_marginDecimalEventArgs);
                NotifyPropertyChanged(_marginDivBy100EventArgs);
            }
        }

        private decimal _markupDecimal;
        public static readonly PropertyChangedEventArgs _markupDecimalEventArgs;
        [DataMember]
        public virtual decimal MarkupDecimal
        {
            get { return _markupDecimal; }
            set
            {
                // Mirrors the margin setter: MarkupDivBy100 is derived from this value, so setting
                // MarkupDecimal to 40 also announces a change to MarkupDivBy100, which then reads
                // 0.4.
                if (_markupDecimal == value) return;
                _markupDecimal = value;
                NotifyPropertyChanged(_markupDecimalEventArgs);
                NotifyPropertyChanged(_markupDivBy100EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _hasPricingPromotionsEventArgs;
        public virtual bool HasPricingPromotions
        {
            get
            {
                // A null list and an empty list both give false; the result is true only when at
                // least one promotion is present.
                return (this.PricingPromotions != null && this.PricingPromotions.Count > 0);
            }
        }

        private DOLookupExternal _lookupExternalObject;
        public static readonly PropertyChangedEventArgs _lookupExternalObjectEventArgs;
        [DataMember]
        public virtual DOLookupExternal LookupExternalObject
        {
            get { return _lookupExternalObject; }
            set
            {
                // The related objects from here down are compared by reference, so only assigning
                // a different instance (or null) raises a notification. Changes made inside the
                // current object raise nothing here.
                if (_lookupExternalObject == value) return;
                _lookupExternalObject = value;
                NotifyPropertyChanged(_lookupExternalObjectEventArgs);
            }
        }

        private DOProduct _productObject;
        public static readonly PropertyChangedEventArgs _productObjectEventArgs;
        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                if (_productObject == value) return;
                _productObject = value;
                NotifyPropertyChanged(_productObjectEventArgs);
            }
        }

        private DOProductType _productTypeObject;
        public static readonly PropertyChangedEventArgs _productTypeObjectEventArgs;
        [DataMember]
        public virtual DOProductType ProductTypeObject
        {
            get { return _productTypeObject; }
            set
            {
                if (_productTypeObject == value) return;
                _productTypeObject = value;
                NotifyPropertyChanged(_productTypeObjectEventArgs);
            }
        }

        private DOProductGroup _productGroupObject;
        public static readonly PropertyChangedEventArgs _productGroupObjectEventArgs;
        [DataMember]
        public virtual DOProductGroup ProductGroupObject
        {
            get { return _productGroupObject; }
            set
            {
                if (_productGroupObject == value) return;
                _productGroupObject = value;
                NotifyPropertyChanged(_productGroupObjectEventArgs);
            }
        }

        private DOProductSubGroup _productSubGroupObject;
        public static readonly PropertyChangedEventArgs _productSubGroupObjectEventArgs;
        [DataMember]
        public virtual DOProductSubGroup ProductSubGroupObject
        {
            get { return _productSubGroupObject; }
            set
            {
                if (_productSubGroupObject == value) return;
                _productSubGroupObject = value;
                NotifyPropertyChanged(_productSubGroupObjectEventArgs);
            }
        }

        private decimal _markupDivBy100;
        public static readonly PropertyChangedEventArgs _markupDivBy100EventArgs;
        [DataMember]
        public virtual decimal MarkupDivBy100
        {
            // The getter divides MarkupDecimal rather than reading the backing field. With
            // MarkupDecimal at 12.5 it returns exactly 0.125, because decimal division keeps such
            // values exact.
            get { return this.MarkupDecimal / 100; }
            set
            {
                if (_markupDivBy100 == value) return;
                _markupDivBy100 = value;
                NotifyPropertyChanged(_markupDivBy100EventArgs);
            }
        }

        private decimal _marginDivBy100;
        public static readonly PropertyChangedEventArgs _marginDivBy100EventArgs;
        [DataMember]
        public virtual decimal MarginDivBy100
        {
            // Like MarkupDivBy100, the value comes from MarginDecimal on every read; with
            // MarginDecimal at 0 the result is 0.
            get { return this.MarginDecimal / 100; }
            set
            {
                if (_marginDivBy100 == value) return;
                _marginDivBy100 = value;
                NotifyPropertyChanged(_marginDivBy100EventArgs);
            }
        }

        /// <summary>
        /// The read-only flags are DataMembers too, so their last computed state travels with the
        /// object when serialized. They are set through their setters, so each real change notifies
        /// on its own.
        /// </summary>
        private bool _percentageIsReadOnly;
        public static readonly PropertyChangedEventArgs _percentageIsReadOnlyEventArgs;
        [DataMember]
        public virtual bool PercentageIsReadOnly
        {
            get { return _percentageIsReadOnly; }
            set
            {
                if (_percentageIsReadOnly == value) return;
                _percentageIsReadOnly = value;
                NotifyPropertyChanged(_percentageIsReadOnlyEventArgs);
            }
        }

        private bool _amountIsReadOnly;
        public static readonly PropertyChangedEventArgs _amountIsReadOnlyEventArgs;
        [DataMember]
        public virtual bool AmountIsReadOnly
        {
            get { return _amountIsReadOnly; }
            set
            {
                if (_amountIsReadOnly == value) return;
                _amountIsReadOnly = value;
                NotifyPropertyChanged(_amountIsReadOnlyEventArgs);
            }
        }

        private bool _priceInclusiveIsReadOnly;
        public static readonly PropertyChangedEventArgs _priceInclusiveIsReadOnlyEventArgs;
        [DataMember]
        public virtual bool PriceInclusiveIsReadOnly
        {
            get { return _priceInclusiveIsReadOnly; }
            set
            {
                if (_priceInclusiveIsReadOnly == value) return;
                _priceInclusiveIsReadOnly = value;
                NotifyPropertyChanged(_priceInclusiveIsReadOnlyEventArgs);
            }
        }

        private bool _priceExclusiveIsReadOnly;
        public static readonly PropertyChangedEventArgs _priceExclusiveIsReadOnlyEventArgs;
        [DataMember]
        public virtual bool PriceExclusiveIsReadOnly
        {
            get { return _priceExclusiveIsReadOnly; }
            set
            {
                if (_priceExclusiveIsReadOnly == value) return;
                _priceExclusiveIsReadOnly = value;
                NotifyPropertyChanged(_priceExclusiveIsReadOnlyEventArgs);
            }
        }

        private bool _roundingLevelIsReadOnly;
        public static readonly PropertyChangedEventArgs _roundingLevelIsReadOnlyEventArgs;
        [DataMember]
        public virtual bool RoundingLevelIsReadOnly
        {
            get { return _roundingLevelIsReadOnly; }
            set
            {
                if (_roundingLevelIsReadOnly == value) return;
                _roundingLevelIsReadOnly = value;
                NotifyPropertyChanged(_roundingLevelIsReadOnlyEventArgs);
            }
        }

        /// <summary>
        /// Only SetReadOnlyBasedOnUseDefault changes this flag and the rounding flag;
        /// SetReadOnlyByPricingMethod never touches either.
        /// </summary>
        private bool _pricingMethodIsReadOnly;
        public static readonly PropertyChangedEventArgs _pricingMethodIsReadOnlyEventArgs;
        [DataMember]
        public virtual bool PricingMethodIsReadOnly
        {
            get { return _pricingMethodIsReadOnly; }
            set
            {
                if (_pricingMethodIsReadOnly == value) return;
                _pricingMethodIsReadOnly = value;
                NotifyPropertyChanged(_pricingMethodIsReadOnlyEventArgs);
            }
        }

        private string _lastEditedField;
        public static readonly PropertyChangedEventArgs _lastEditedFieldEventArgs;
        [DataMember]
        public virtual string LastEditedField
        {
            get { return _lastEditedField; }
            set
            {
                // String comparison is by value, so assigning an equal string held in another
                // instance raises nothing. Null and the empty string count as different values.
                if (_lastEditedField == value) return;
                _lastEditedField = value;
                NotifyPropertyChanged(_lastEditedFieldEventArgs);
            }
        }

        /// <summary>
        /// Public entry point for applying a chosen method's read-only rules; a null method leaves
        /// every flag as it was. Unlike SetReadOnlyBasedOnUseDefault it ignores UseDefault. Calling
        /// it with a method such as Markup while UseDefault is true therefore sets
        /// PercentageIsReadOnly to false, which default mode had set to true.
        /// </summary>
        public virtual void SetReadOnlyPriceLevelProps(DOProductPricingMethod selectedMethod)
        {
            if (selectedMethod != null)
            {
                this.SetReadOnlyByPricingMethod(selectedMethod.PricingMethod);
            }
        }

        /// <summary>
        /// Sets only the percentage, amount, price inclusive and price exclusive flags. The first
        /// group of methods unlocks both price fields, the second unlocks only the percentage, and
        /// the third unlocks only the amount. A value matching no case leaves all four flags
        /// unchanged.
        /// </summary>
        private void SetReadOnlyByPricingMethod(ProductPricingMethods pricingMethod)
        {
            switch (pricingMethod)
            {
                case ProductPricingMethods.PriceInclusive:
                case ProductPricingMethods.Custom:
                case ProductPricingMethods.SellRate:
                    {
                        // For example, Custom ends with percentage and amount read-only and both
                        // price fields editable.
                        this.PercentageIsReadOnly = true;
                        this.AmountIsReadOnly = true;
                        this.PriceInclusiveIsReadOnly = false;
                        this.PriceExclusiveIsReadOnly = false;
                        break;
                    }
                case ProductPricingMethods.Markup:
                case ProductPricingMethods.Margin:
                case ProductPricingMethods.AmountExcVat:
                case ProductPricingMethods.AmountIncVat:
                    {
                        // For example, Margin leaves only the percentage editable; amount and both
                        // prices are read-only.
                        this.PercentageIsReadOnly = false;
                        this.AmountIsReadOnly = true;
                        this.PriceInclusiveIsReadOnly = true;
                        this.PriceExclusiveIsReadOnly = true;
                        break;
                    }
                case ProductPricingMethods.ExcVatIsAmount:
                case ProductPricingMethods.IncVatIsAmount:
                    {
                        // The two amount methods are the only cases here that set AmountIsReadOnly
                        // to false.
                        this.PercentageIsReadOnly = true;
                        this.AmountIsReadOnly = false;
                        this.PriceInclusiveIsReadOnly = true;
                        this.PriceExclusiveIsReadOnly = true;
                        break;
                    }
            } // End Switch
        }

        /// <summary>
        /// Recomputes the read-only flags from UseDefault. When it is true, percentage, amount,
        /// rounding and method are locked, and the two price fields stay editable only for the
        /// PriceInclusive method. When it is false, rounding and method are unlocked and the other
        /// four flags follow the pricing method.
        /// </summary>
        public virtual void SetReadOnlyBasedOnUseDefault()
        {
            if (this.UseDefault)
            {
                //Readonly no matter what method.
                this.PercentageIsReadOnly = true;
                this.AmountIsReadOnly = true;
                this.RoundingLevelIsReadOnly = true;
                this.PricingMethodIsReadOnly = true;

                // PricingMethodID is an int, so it is compared with the enum member cast to its
                // number. Any other stored method, including 0 on a new object, locks both price
                // fields.
                if (this.PricingMethodID == (int)ProductPricingMethods.PriceInclusive)
                {
                    this.PriceExclusiveIsReadOnly = false;
                    this.PriceInclusiveIsReadOnly = false;
                }
                else
                {
                    this.PriceExclusiveIsReadOnly = true;
                    this.PriceInclusiveIsReadOnly = true;
                }                
            }
            else
            {
                // Unlocks rounding and method before the method-specific flags are applied below;
                // both stay unlocked whatever the method is.
                this.RoundingLevelIsReadOnly = false;
                this.PricingMethodIsReadOnly = false;

                // Enum.Parse accepts the numeric text of PricingMethodID. A number that is not a
                // named member still parses to that numeric value, matches no case in
                // SetReadOnlyByPricingMethod and leaves those four flags as they were.
                ProductPricingMethods selectedMethod = (ProductPricingMethods)Enum.Parse(typeof(ProductPricingMethods), this.PricingMethodID.ToString());
                this.SetReadOnlyByPricingMethod(selectedMethod);

                // These four notifications are raised even when the setters above skipped theirs
                // because a value was unchanged, so listeners re-read these flags each time
                // non-default mode is applied.
                this.NotifyPropertyChanged(_percentageIsReadOnlyEventArgs);
                this.NotifyPropertyChanged(_amountIsReadOnlyEventArgs);
                this.NotifyPropertyChanged(_priceExclusiveIsReadOnlyEventArgs);
                this.NotifyPropertyChanged(_roundingLevelIsReadOnlyEventArgs);
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, and fills every static args field. Each call
        /// names its property through a lambda on DOProductPricingLevel rather than a string
        /// literal, so a property name that no longer exists on that type fails to compile.
        /// </summary>
        static DOProductPricingLevelBase()
        {
            _pricingLevelIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PricingLevelID);
            _lookupExternalIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.LookupExternalID);
            _entityIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.EntityID);
            _pricingLevelTypeEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PricingLevelType);
            _priceInclusiveEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PriceInclusive);
            _priceExclusiveEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PriceExclusive);
            _percentageDecimalEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PercentageDecimal);
            _roundingLevelEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.RoundingLevel);
            _pricingMethodIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PricingMethodID);
            _amountEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.Amount);
            _pricingPromotionsEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PricingPromotions);
            _useDefaultEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.UseDefault);
            _baseSellRateEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.BaseSellRate);
            _marginDecimalEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.MarginDecimal);
            _markupDecimalEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.MarkupDecimal);
            // HasPricingPromotions has an args field built here, but its value comes from
            // PricingPromotions, and the PricingPromotions setter raises only its own
            // notification.
            _hasPricingPromotionsEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.HasPricingPromotions);
            _lookupExternalObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.LookupExternalObject);
            _productObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.ProductObject);
            _productTypeObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.ProductTypeObject);
            _productGroupObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.ProductGroupObject);
            _productSubGroupObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.ProductSubGroupObject);
            _markupDivBy100EventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.MarkupDivBy100);
            _marginDivBy100EventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.MarginDivBy100);
            _percentageIsReadOnlyEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PercentageIsReadOnly);
            _amountIsReadOnlyEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.AmountIsReadOnly);
            _priceInclusiveIsReadOnlyEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PriceInclusiveIsReadOnly);
            _priceExclusiveIsReadOnlyEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PriceExclusiveIsReadOnly);
            _roundingLevelIsReadOnlyEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.RoundingLevelIsReadOnly);
            _pricingMethodIsReadOnlyEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.PricingMethodIsReadOnly);
            // Keep this list in step with the properties above; a new property's args field must
            // be assigned here before its setter first runs.
            _lastEditedFieldEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.LastEditedField);
        }
    }
}
