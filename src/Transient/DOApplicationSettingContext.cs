/*
 * Keeps application settings as a list of entries, each a constant key with a string value, and
 * exposes chosen settings as typed properties that raise change events. A getter calls
 * GetApplicationSettingValue, which finds the entry by its Constant and converts the stored string
 * to the requested type with ObjectValueTypeConverter. A setter calls SetApplicationSettingValue,
 * which converts the value back to a string and writes it into an entry that is already in the
 * list. Every setter shown first compares the new value with the current one, and only when they
 * differ does it write and call NotifyPropertyChanged with a shared static args instance. The list
 * has to hold an entry for a value-typed property before that property is read, because a missing
 * entry gives null and the cast to int or DateTime then throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Transient
{
    [DataContract]
    public partial class DOApplicationSettingContext : DOBase
    {
        /// <summary>
        /// Backing store for ApplicationSettings. It stays null until that getter first runs, so
        /// code in this class should read the list through the property and not through this field.
        /// </summary>
        private List<DOApplicationSetting> _appSettings;

        #region FixedAssets properties
        /// <summary>
        /// Each args instance is built once, in the static constructor, from a lambda that selects a
        /// property, so renaming the property keeps the event name in step. These shared instances
        /// are what the setters pass to NotifyPropertyChanged.
        /// </summary>
        public static readonly PropertyChangedEventArgs _fixedAsset_DepreciationLastProcessedEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_GainOnSaleGLIDEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_LossOnSaleGLIDEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_AssetAdjustGLIDEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_JournalExportTypeEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_JournalExportPathEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_AssetCodeAutoEventArgs;
        public static readonly PropertyChangedEventArgs _fixedAsset_depnReversalTypeEventArgs;
        #endregion

        #region System properties
        /// <summary>
        /// PropertyChangedEventArgs carries only a read-only property name, so one shared instance
        /// per property can serve every instance of this class and every listener without being
        /// rebuilt on each change.
        /// </summary>
        public static readonly PropertyChangedEventArgs _system_decimalPlacesEventArgs;
        public static readonly PropertyChangedEventArgs _system_baseCurrencyEventArgs;
        public static readonly PropertyChangedEventArgs _system_multiCurrencyActiveEventArgs;
        public static readonly PropertyChangedEventArgs _system_financialEventArgs;
        public static readonly PropertyChangedEventArgs _system_conversionDateEventArgs;
        public static readonly PropertyChangedEventArgs _system_ConsolidateDepnJournalsEventArgs;
        public static readonly PropertyChangedEventArgs _system_DatabaseVersionEventArgs;
        public static readonly PropertyChangedEventArgs _system_RollbackFrequencyIDEventArgs;
        public static readonly PropertyChangedEventArgs _system_RollbackCapLimitEventArgs;
        public static readonly PropertyChangedEventArgs _system_CompanyLogoLimitEventArgs;
        public static readonly PropertyChangedEventArgs _system_DefaultLogoLimitEventArgs;
        public static readonly PropertyChangedEventArgs _system_UseCompanyLogoReportsLimitEventArgs;
        public static readonly PropertyChangedEventArgs _system_ReportFooterLogoLimitEventArgs;
        /// <summary>
        /// Each of the five lockout areas that follow (master, fixed asset, financials, products,
        /// customers) has the same five args: type, days before, days after, start date and end
        /// date. A change to one area's set is usually needed in the others to keep them parallel.
        /// </summary>
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateTypeEventArgs;
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateDaysBeforeEventArgs;
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateDaysAfterEventArgs;
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateStartDateEventArgs;
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateEndDateEventArgs;

        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateTypeEventArgs;
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateDaysBeforeEventArgs;
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateDaysAfterEventArgs;
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateStartDateEventArgs;
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateEndDateEventArgs;

        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateTypeEventArgs;
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateDaysBeforeEventArgs;
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateDaysAfterEventArgs;
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateStartDateEventArgs;
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateEndDateEventArgs;

        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateTypeEventArgs;
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateDaysBeforeEventArgs;
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateDaysAfterEventArgs;
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateStartDateEventArgs;
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateEndDateEventArgs;

        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateTypeEventArgs;
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateDaysBeforeEventArgs;
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateDaysAfterEventArgs;
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateStartDateEventArgs;
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateEndDateEventArgs;


        public static readonly PropertyChangedEventArgs _system_transDateMonthFromEventArgs;
        public static readonly PropertyChangedEventArgs _system_transDateMonthToEventArgs;
        public static readonly PropertyChangedEventArgs _system_transDateFromEventArgs;
        public static readonly PropertyChangedEventArgs _system_transDateToEventArgs;
        public static readonly PropertyChangedEventArgs _system_showAllTransEventArgs;
        #endregion

        #region Email properties
        public static readonly PropertyChangedEventArgs _email_OutgoingMailHostEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailPortEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailHostUsernameEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailHostPasswordEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailFromEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailUseCreatorEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailCCEventArgs;
        public static readonly PropertyChangedEventArgs _email_OutgoingMailBCCEventArgs;

        /// <summary>
        /// These email fields drop the leading underscore used elsewhere. They are the same kind of
        /// shared args, so when you trace where an email property raises its event, search for both
        /// spellings.
        /// </summary>
        public static readonly PropertyChangedEventArgs email_QueueEmailsEventArgs;
        public static readonly PropertyChangedEventArgs email_AutoSendEventArgs;

        public static readonly PropertyChangedEventArgs email_InvoiceAutoSendEnabledEventArgs;
        public static readonly PropertyChangedEventArgs email_QuoteAutoSendEnabledEventArgs;
        public static readonly PropertyChangedEventArgs email_StatementAutoSendEnabledEventArgs;
        public static readonly PropertyChangedEventArgs email_PackingSlipAutoSendEnabledEventArgs;
        /// <summary>
        /// The field name differs in spelling from the property it names. The event carries
        /// Email_PuchaseOrderAutoSendEnabled, because that name is taken from the lambda.
        /// </summary>
        public static readonly PropertyChangedEventArgs email_PuchaseOrderAutoSendEnabledEventArgs;
        public static readonly PropertyChangedEventArgs email_RemittanceAdviceAutoSendEnabledEventArgs;
        public static readonly PropertyChangedEventArgs email_LettersAutoSendEnabledEventArgs;
        #endregion

        #region SMS properties
        /// <summary>
        /// The SMS args follow the same one-instance-per-property pattern. Like the other fields
        /// here, each is public and static, so it can be used from outside the class as well as
        /// from the setters.
        /// </summary>
        public static readonly PropertyChangedEventArgs _smsLogSentMessagesEventArgs;
        public static readonly PropertyChangedEventArgs _smsLogStickyDayNumberEventArgs;

        public static readonly PropertyChangedEventArgs _smsGlobalSenderIDEventArgs;
        public static readonly PropertyChangedEventArgs _smsGlobalUsernameEventArgs;
        public static readonly PropertyChangedEventArgs _smsGlobalPasswordEventArgs;
        #endregion

        #region Financials properties

        public static readonly PropertyChangedEventArgs _fin_revalueForCurrEventArgs;
        /// <summary>
        /// This field has a system prefix but sits in the Financials region. The region only groups
        /// declarations and has no effect on the name the event carries.
        /// </summary>
        public static readonly PropertyChangedEventArgs _system_branchesActiveEventArgs;

        public static readonly PropertyChangedEventArgs _fin_taxBasisTypeEventArgs;
        public static readonly PropertyChangedEventArgs _fin_taxNameTypeEventArgs;
        public static readonly PropertyChangedEventArgs _fin_taxRegionTypeEventArgs;
        public static readonly PropertyChangedEventArgs _fin_taxIncomeEventArgs;
        public static readonly PropertyChangedEventArgs _fin_taxExpenseEventArgs;
        public static readonly PropertyChangedEventArgs _fin_taxPaymentEventArgs;
        public static readonly PropertyChangedEventArgs _fin_taxCustomEventArgs;

        public static readonly PropertyChangedEventArgs _fin_CtlLnkRoundingEventArgs;
        public static readonly PropertyChangedEventArgs _fin_defaultSalesEventArgs;
        public static readonly PropertyChangedEventArgs _fin_defaultPurchasesEventArgs;
        public static readonly PropertyChangedEventArgs _fin_defaultClosingStockEventArgs;

        public static readonly PropertyChangedEventArgs _fin_TradeInSalesEventArgs;
        public static readonly PropertyChangedEventArgs _fin_TradeInPurchasesEventArgs;

        public static readonly PropertyChangedEventArgs _fin_customerControlEventArgs;
        public static readonly PropertyChangedEventArgs _fin_CustomerDiscountsEventArgs;
        public static readonly PropertyChangedEventArgs _fin_FinanceChargesEventArgs;
        public static readonly PropertyChangedEventArgs _fin_FreightInwardEventArgs;
        public static readonly PropertyChangedEventArgs _fin_FreightOutwardEventArgs;

        /// <summary>
        /// This instance is created for Financials_CtlLnkBankRevaluation, so it raises change events
        /// under that name.
        /// </summary>
        public static readonly PropertyChangedEventArgs _finCtlLinkBankRevaluationEventArgs;

        public static readonly PropertyChangedEventArgs _financials_budgetNoDecimalEventArgs;

        /// <summary>
        /// These two names have no EventArgs suffix, but they are PropertyChangedEventArgs like the
        /// rest and are used the same way.
        /// </summary>
        public static readonly PropertyChangedEventArgs _cashbook_showQuantityAndUnits;
        public static readonly PropertyChangedEventArgs _cashbook_showRegionColumn;

        public static readonly PropertyChangedEventArgs _financialsDefaultTaxGroupEventArgs;
        public static readonly PropertyChangedEventArgs _financialsTaxReturnFrequencyEventArgs;
        public static readonly PropertyChangedEventArgs _financialsLastTaxCloseOffEventArgs;
        public static readonly PropertyChangedEventArgs _financialYearsToKeepDataEventArgs;
        #endregion

        #region Products properties

        public static readonly PropertyChangedEventArgs _products_costingTypeEventArgs;
        public static readonly PropertyChangedEventArgs _productsQuantityDecimalsEventArgs;
        public static readonly PropertyChangedEventArgs _productsRateDecimalsEventArgs;
        public static readonly PropertyChangedEventArgs _sellingPriceTaxTypeEventArgs;
        public static readonly PropertyChangedEventArgs _defaultInvoiceQuantityEventArgs;
        public static readonly PropertyChangedEventArgs _defaultOrdersQuantityEventArgs;

        public static readonly PropertyChangedEventArgs _productsScheduleBarcodesEventArgs;
        public static readonly PropertyChangedEventArgs _productsUpdateLatestCostEventArgs;

        public static readonly PropertyChangedEventArgs _warnInsufficientStockEventArgs;
        public static readonly PropertyChangedEventArgs _warnInsufficientStockAllEventArgs;
        public static readonly PropertyChangedEventArgs _manualSalesAffectSalesAnalysisEventArgs;
        public static readonly PropertyChangedEventArgs _allowStockOverwriteEventArgs;
        public static readonly PropertyChangedEventArgs _products_RequireClosingInventoryAccountEventArgs;
        public static readonly PropertyChangedEventArgs _productsConvertMmToMetresEventArgs;
        public static readonly PropertyChangedEventArgs _productsWarnPricebookItemsEventArgs;
        public static readonly PropertyChangedEventArgs _productsActivatePricedBarcodesEventArgs;

        public static readonly PropertyChangedEventArgs _productCodeAutoEventArgs;
      
        public static readonly PropertyChangedEventArgs _productsHistoryLengthEventArgs;
        public static readonly PropertyChangedEventArgs _products_price1EventArgs;
        public static readonly PropertyChangedEventArgs _product_price2EventArgs;
        public static readonly PropertyChangedEventArgs _products_price3EventArgs;
        public static readonly PropertyChangedEventArgs _products_price4EventArgs;
        public static readonly PropertyChangedEventArgs _products_price5EventArgs;
        public static readonly PropertyChangedEventArgs _products_price6EventArgs;
        public static readonly PropertyChangedEventArgs _products_price7EventArgs;
        public static readonly PropertyChangedEventArgs _products_price8EventArgs;

        public static readonly PropertyChangedEventArgs _products_QuantityHandlingTypeEventArgs;
        public static readonly PropertyChangedEventArgs _productsTradeInPrefixEventArgs;
        public static readonly PropertyChangedEventArgs _productsTradeInSaleTypeEventArgs;
        public static readonly PropertyChangedEventArgs _productsIncludeTradeInsOnReportsEventArgs;
        public static readonly PropertyChangedEventArgs _tradeInDefaultProductTypeEventArgs;
        public static readonly PropertyChangedEventArgs _tradeInDefaultProductGroupEventArgs;
        public static readonly PropertyChangedEventArgs _tradeInDefaultProductSubGroupEventArgs;
        #endregion

        #region Customer properties
        public static readonly PropertyChangedEventArgs _customers_AutoNumberCustomerAccountIDEventArgs;
        public static readonly PropertyChangedEventArgs _customers_AutoBuildCustomerCodeEventArgs;
        public static readonly PropertyChangedEventArgs _customers_DisplayTitleInAccountNameEventArgs;
        public static readonly PropertyChangedEventArgs _customers_InvoiceMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_packingSlipMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_quoteMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_StatementCurrentMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customersStatement1MonthMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_Statement2MonthMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_Statement3MonthMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_DeferredPaymentMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customers_ddCustomerRefEnumEventArgs;
        public static readonly PropertyChangedEventArgs _customers_ddCustomerRefTextEventArgs;
        public static readonly PropertyChangedEventArgs _customers_ddCustomerCodeEnumEventArgs;
        public static readonly PropertyChangedEventArgs _customers_ddCustomerCodeTextEventArgs;
        public static readonly PropertyChangedEventArgs _customers_DDCustomerParticularsEnumEventArgs;
        public static readonly PropertyChangedEventArgs _customers_ddCustomerParticularsTextEventArgs;
        public static readonly PropertyChangedEventArgs _Customers_DDOurRefEnumEventArgs;
        public static readonly PropertyChangedEventArgs _Customers_DDOurRefTextEventArgs;
        public static readonly PropertyChangedEventArgs _Customers_DDOurCodeEnumEventArgs;
        public static readonly PropertyChangedEventArgs _Customers_DDOurCodeTextEventArgs;
        public static readonly PropertyChangedEventArgs _Customers_DDOurParticularsEnumEventArgs;
        public static readonly PropertyChangedEventArgs _Customers_DDOurParticularsTextEventArgs;
        public static readonly PropertyChangedEventArgs _customers_CreateDDEntryInBankRecEventArgs;
        public static readonly PropertyChangedEventArgs _customers_printReceiptsEventArgs;
        public static readonly PropertyChangedEventArgs _customersPrintQuotesEventArgs;
        /// <summary>
        /// This field also has no EventArgs suffix, but it is a shared PropertyChangedEventArgs
        /// instance like its neighbours.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customersAllowAutoPayPartialInvoices;
        public static readonly PropertyChangedEventArgs _customersConsolidateBackordersEventArgs;
        public static readonly PropertyChangedEventArgs _customersPlaceBackOrdersOnHoldEventArgs;
        public static readonly PropertyChangedEventArgs _customersIsMarketingTypeRequiredEventArgs;
        public static readonly PropertyChangedEventArgs _customersUpdateDateOnOpenPendingInvoiceEventArgs;
        public static readonly PropertyChangedEventArgs _customersIsSalesRepRequiredEventArgs;
        public static readonly PropertyChangedEventArgs _customersPromptForMarketingWhenInvoicingEventArgs;
        public static readonly PropertyChangedEventArgs _customers_scheduleBarcodesOnPackingSlipsEventArgs;
        public static readonly PropertyChangedEventArgs _customersIsDeferredPaymentOptionActiveEventArgs;
        public static readonly PropertyChangedEventArgs _customersPromptForRefundEventArgs;
        public static readonly PropertyChangedEventArgs _customersConfirmPaymentMethodOnReceiveEventArgs;
        public static readonly PropertyChangedEventArgs _customersIsZipAreaCodeRequiredEventArgs;

        public static readonly PropertyChangedEventArgs _customersAgingEventArgs;
        public static readonly PropertyChangedEventArgs _customersAgingNumDaysEventArgs;
        public static readonly PropertyChangedEventArgs _customersDefaultPaymentTermTypeEventArgs;
        public static readonly PropertyChangedEventArgs _customerDefaultPaymentTermNumDaysEventArgs;
        public static readonly PropertyChangedEventArgs _customerPaymentMessageEventArgs;
        public static readonly PropertyChangedEventArgs _customersQuotesValidNumDaysEventArgs;
        public static readonly PropertyChangedEventArgs _customersYearsInvoicesKeptEventArgs;
        public static readonly PropertyChangedEventArgs _customersYearsTransactionsKeptEventArgs;
        public static readonly PropertyChangedEventArgs _customersDiscountTypeEventArgs;
        public static readonly PropertyChangedEventArgs _customersAllowDiscountsEventArgs;
        public static readonly PropertyChangedEventArgs _customersActivateBackordersEventArgs;
        public static readonly PropertyChangedEventArgs _customersAllowInvoiceNumOverwriteEventArgs;
        public static readonly PropertyChangedEventArgs _customersAllowRatesOverwriteEventArgs;
        public static readonly PropertyChangedEventArgs _customersWarnWhenSellingBelowCostEventArgs;
        public static readonly PropertyChangedEventArgs _customersAskForCostWhenNoCostEventArgs;
        public static readonly PropertyChangedEventArgs _customersAskForCostWhenUsingGLAccountsEventArgs;
        public static readonly PropertyChangedEventArgs _customersPlacePendingInvoicesOnHoldEventArgs;
        public static readonly PropertyChangedEventArgs _customersPrintPackingSlipsWhenSavingEventArgs;
        public static readonly PropertyChangedEventArgs _customersPrintPackingSlipsWhenPostingEventArgs;
        public static readonly PropertyChangedEventArgs _customersPrintInvoicesWhenSavingEventArgs;
        public static readonly PropertyChangedEventArgs _customersPrintInvoicesWhenPostingEventArgs;
        public static readonly PropertyChangedEventArgs _customersEmailPackingSlipsWhenSavingEventArgs;
        public static readonly PropertyChangedEventArgs _customersEmailPackingSlipsWhenPostingEventArgs;
        public static readonly PropertyChangedEventArgs _customersSubtractTaxWhenInternationalCustomerEventArgs;
        public static readonly PropertyChangedEventArgs _customersPromptForStaffCodeInvoiceQuotesEventArgs;
        public static readonly PropertyChangedEventArgs _customersPromptToOrderInsufficeientStockSavePostEventArgs;
        public static readonly PropertyChangedEventArgs _customersShowLoyaltyInfoOnInvoicesEventArgs;
        public static readonly PropertyChangedEventArgs _customersCheckForDuplicateOrderNumWhenInvoicingEventArgs;
        public static readonly PropertyChangedEventArgs _customers_CheckForDuplicateOrderNumOnBackordersEventArgs;
        public static readonly PropertyChangedEventArgs _customersShowSellingUnitsOnInvoiceQuoteScreenEventArgs;
        public static readonly PropertyChangedEventArgs _customersShowKitsetBuildupOnPackingSlipsEventArgs;
        public static readonly PropertyChangedEventArgs _customers_ShowKitsetBuildupOnInvoicesEventArgs;
        public static readonly PropertyChangedEventArgs _customers_PromptForItemDetailWhenPostingInvoiceEventArgs;
        public static readonly PropertyChangedEventArgs _customersPromptToLoadIndividualComponentsOnInvoiceEventArgs;
        public static readonly PropertyChangedEventArgs _customers_PromptForLocationWhenInvoicingEventArgs;
        public static readonly PropertyChangedEventArgs _customers_FillBackordersCompletelyEventArgs;

        public static readonly PropertyChangedEventArgs _customers_DefaultOverdueInterestRateEventArgs;

        // Fields for which mandatory or not
        public static readonly PropertyChangedEventArgs _isCustomerTypeCompulsoryEventArgs;
        public static readonly PropertyChangedEventArgs _isCustomerGroupCompulsoryEventArgs;
        public static readonly PropertyChangedEventArgs _isCustomerSalesRepCompulsoryEventArgs;
        public static readonly PropertyChangedEventArgs _isCustomerManagerCompulsoryEventArgs;
        public static readonly PropertyChangedEventArgs _isCustomerAddress1CompulsoryEventArgs;
        public static readonly PropertyChangedEventArgs _isCustomerAddress2CompulsoryEventArgs;
        public static readonly PropertyChangedEventArgs _isCustomerPostCodeCompulsoryEventArgs;

        #endregion

        #region Current List properties

        /// <summary>
        /// The whole list is serialized with the object, so every setting goes with it as a
        /// constant and string pair, including settings that have no typed property of their own.
        /// </summary>
        [DataMember]
		public virtual List<DOApplicationSetting> ApplicationSettings
		{
            // The getter never returns null. On first read, or after null is assigned, it stores
            // an empty list and returns that, so callers can read Count or search without a null
            // check.
            get
            {
                if (_appSettings == null)
                {
                    _appSettings = new List<DOApplicationSetting>();
                }
                return _appSettings; 
            }
            // The setter stores the list by reference. Later changes the caller makes to that list
            // show through every typed property, and assigning null only leads to a fresh empty
            // list on the next read.
            set
            {
                _appSettings = value;
            }
		}
        #endregion

        /// <summary>
        /// Returns the whole entry for a key, not just its value, so callers can reach per-entry
        /// state such as IsDirty. The result is null when the list is empty or no entry has that
        /// Constant.
        /// </summary>
        public DOApplicationSetting GetApplicationSetting(string settingConstant)
        {
            if (ApplicationSettings.Count > 0)
            {
                // List.Find returns the first entry whose Constant equals the key. If two entries
                // share a constant, the later one is never found here or by the value methods,
                // which also take the first match.
                return ApplicationSettings.Find( x => x.Constant == settingConstant );
            }

            return null;
        }

        /// <summary>
        /// Convenience overload for text settings. It returns the stored string converted as
        /// typeof(string), or null when the key is absent.
        /// </summary>
        public string GetApplicationSettingValue(string settingConst)
        {
            return (string)GetApplicationSettingValue(settingConst, typeof(string));
        }

        /// <summary>
        /// Looks up the entry by constant and turns its stored string into an object of
        /// defaultValueType. The typed properties unbox or cast that object themselves, so the
        /// caller decides the type and the stored text has to suit it.
        /// </summary>
        public object GetApplicationSettingValue(string settingConst, Type defaultValueType)
        {
            if (ApplicationSettings.Count > 0)
            {
                // FirstOrDefault gives the same first-match rule as GetApplicationSetting, so
                // reads and writes always act on the same entry when keys are duplicated.
                DOApplicationSetting settings = ApplicationSettings.FirstOrDefault(x => x.Constant == settingConst);
                if (settings != null)
                {
                    // ObjectValueTypeConverter does the string-to-type conversion. This class does
                    // no parsing of its own, so the format rules for each type live in that
                    // converter.
                    return ObjectValueTypeConverter.GetObjectFromString(settings.Value, defaultValueType);
                }
                // An absent key gives null, not a default of the requested type. For int or
                // DateTime callers, the unboxing cast on that null throws a
                // NullReferenceException.
                return null;
            }
            else
            {
                // An empty list is treated like an absent key and also gives null.
                return null;
            }
        }

        /// <summary>
        /// Updates only an entry that already exists. When the key is absent or the list is empty,
        /// it does nothing and reports nothing, so nothing here ever creates new settings.
        /// </summary>
        public void SetApplicationSettingValue(string settingConst, object value)
        {
            if (ApplicationSettings.Count > 0)
            {
                DOApplicationSetting settings = ApplicationSettings.FirstOrDefault(x => x.Constant == settingConst);
                if (settings != null)
                {
                    // The value is stored as text through
                    // ObjectValueTypeConverter.ConvertToString, the counterpart of the conversion
                    // used on read. Any value that must come back intact needs the two directions
                    // to agree for its type.
                    settings.Value = ObjectValueTypeConverter.ConvertToString(value);
                }
            }
        }


        /// <summary>
        /// The dirty flag belongs to each DOApplicationSetting entry, so it tracks changes per
        /// setting rather than for the context as a whole.
        /// </summary>
        public bool IsDirty(string applicationConstant)
        {
            // GetApplicationSetting returns null for an unknown or missing constant, and reading
            // IsDirty on that null throws a NullReferenceException. Callers must pass a constant
            // that is in the list.
            return this.GetApplicationSetting(applicationConstant).IsDirty;
        }

        #region FixedAsset datamembers

        /// <summary>
        /// This property has no DataMember attribute, so it is not serialized as a member of its
        /// own. Its value still goes with the object as the string in its ApplicationSettings
        /// entry.
        /// </summary>
        public DateTime FixedAsset_DepreciationLastProcessed
        {
            // If no FixedAsset.DepreciationLastProcessed entry exists, the lookup returns null and
            // the unboxing cast to DateTime throws.
            get { return (DateTime)GetApplicationSettingValue("FixedAsset.DepreciationLastProcessed", typeof(DateTime)); }
            set
            {
                // Equal values end the setter early. For example, if the stored date already
                // equals the assigned one, nothing is written and no event is raised, so assigning
                // the same value again does not notify listeners.
                if ((DateTime)GetApplicationSettingValue("FixedAsset.DepreciationLastProcessed", typeof(DateTime)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.DepreciationLastProcessed", value);

                // The event is raised after the write, so a listener that reads the property in
                // its handler sees the new date.
                NotifyPropertyChanged(_fixedAsset_DepreciationLastProcessedEventArgs);
            }
        }

        /// <summary>
        /// Marked as a DataMember, so this value is serialized here and also as the string in its
        /// list entry. Both copies hold the same text because the getter reads it from the list.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_GainOnSaleGLID
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.GainOnSaleGLID", typeof(string)); }
            set 
            {
                // String == compares values, and null equals null. When the entry is missing, the
                // current value is null. Assigning "4000" then passes the check, but
                // SetApplicationSettingValue finds no entry and writes nothing, while the event
                // below is still raised.
                if ((string)GetApplicationSettingValue("FixedAsset.GainOnSaleGLID", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.GainOnSaleGLID", value);
                NotifyPropertyChanged(_fixedAsset_GainOnSaleGLIDEventArgs);
            }
        }

        /// <summary>
        /// Same read, compare, write and notify sequence as the gain-on-sale account, under its own
        /// constant and args instance.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_LossOnSaleGLID
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.LossOnSaleGLID", typeof(string)); }
            set 
            {
                if ((string)GetApplicationSettingValue("FixedAsset.LossOnSaleGLID", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.LossOnSaleGLID", value);
                NotifyPropertyChanged(_fixedAsset_LossOnSaleGLIDEventArgs);
            }
        }

        /// <summary>
        /// Follows the same sequence. The constant string and the args field have to be kept
        /// matched to this property by hand.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_AssetAdjustGLID
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.AssetAdjustGLID", typeof(string)); }
            set 
            {
                if ((string)GetApplicationSettingValue("FixedAsset.AssetAdjustGLID", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.AssetAdjustGLID", value);
                NotifyPropertyChanged(_fixedAsset_AssetAdjustGLIDEventArgs);
            }
        }

        [DataMember]
        public virtual int FixedAsset_JournalExportType
        {
            // As with the date property, a missing FixedAsset.JournalExportType entry makes this
            // unboxing cast throw rather than return zero.
            get { return (int)GetApplicationSettingValue("FixedAsset.JournalExportType", typeof(int)); }
            set 
            {
                // The setter reads the current value before comparing, so assigning to this
                // property when the entry is absent throws here, before any write or event. For
                // example, with a stored value that converts to 2, assigning 2 returns at once;
                // assigning 5 stores the converted text and raises the event.
                if ((int)GetApplicationSettingValue("FixedAsset.JournalExportType", typeof(int)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.JournalExportType", value);

                NotifyPropertyChanged(_fixedAsset_JournalExportTypeEventArgs);
            }
        }

        /// <summary>
        /// The path is kept only as text. Nothing here checks that it names an existing location.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_JournalExportPath
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.JournalExportPath", typeof(string)); }
            set 
            {
                if ((string)GetApplicationSettingValue("FixedAsset.JournalExportPath", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.JournalExportPath", value);

                // As in the other string setters, this event fires after
                // SetApplicationSettingValue even when no entry for FixedAsset.JournalExportPath
                // exists to receive the value.
                NotifyPropertyChanged(_fixedAsset_JournalExportPathEventArgs); 
            }
        }

        #endregion

    }
}
