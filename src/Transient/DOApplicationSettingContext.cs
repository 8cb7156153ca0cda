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
        private List<DOApplicationSetting> _appSettings;

        #region FixedAssets properties
        /// <summary>
        /// Each args instance is built once from a lambda that selects a property, so renaming the
        /// property keeps the event name in step. These shared instances are what the setters pass
        /// to NotifyPropertyChanged.
        /// </summary>
        public static readonly PropertyChangedEventArgs _fixedAsset_DepreciationLastProcessedEventArgs   = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_DepreciationLastProcessed);
        public static readonly PropertyChangedEventArgs _fixedAsset_GainOnSaleGLIDEventArgs  = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_GainOnSaleGLID);
        public static readonly PropertyChangedEventArgs _fixedAsset_LossOnSaleGLIDEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_LossOnSaleGLID);
        public static readonly PropertyChangedEventArgs _fixedAsset_AssetAdjustGLIDEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_AssetAdjustGLID);
        public static readonly PropertyChangedEventArgs _fixedAsset_JournalExportTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_JournalExportType);
        public static readonly PropertyChangedEventArgs _fixedAsset_JournalExportPathEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_JournalExportPath);
        public static readonly PropertyChangedEventArgs _fixedAsset_AssetCodeAutoEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_AssetCodeAuto);
        public static readonly PropertyChangedEventArgs _fixedAsset_depnReversalTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_DepnReversalType);
        #endregion

        #region System properties
        public static readonly PropertyChangedEventArgs _system_decimalPlacesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_DecimalPlaces);
        public static readonly PropertyChangedEventArgs _system_baseCurrencyEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_BaseCurrency);
        public static readonly PropertyChangedEventArgs _system_multiCurrencyActiveEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MultiCurrencyActive);
        public static readonly PropertyChangedEventArgs _system_financialEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_Financial);
        public static readonly PropertyChangedEventArgs _system_conversionDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ConversionDate);
        public static readonly PropertyChangedEventArgs _system_ConsolidateDepnJournalsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ConsolidateDepnJournals);
        public static readonly PropertyChangedEventArgs _system_DatabaseVersionEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_DatabaseVersion);
        public static readonly PropertyChangedEventArgs _system_RollbackFrequencyIDEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_RollbackFrequencyID);
        public static readonly PropertyChangedEventArgs _system_RollbackCapLimitEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_RollbackCapLimit);
        public static readonly PropertyChangedEventArgs _system_CompanyLogoLimitEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CompanyLogoLimit);
        public static readonly PropertyChangedEventArgs _system_DefaultLogoLimitEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_DefaultLogoLimit);
        public static readonly PropertyChangedEventArgs _system_UseCompanyLogoReportsLimitEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_UseCompanyLogoReportsLimit);
        public static readonly PropertyChangedEventArgs _system_ReportFooterLogoLimitEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ReportFooterLogoLimit);
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateType);
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateDaysBeforeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateDaysBefore);
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateDaysAfterEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateDaysAfter);
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateStartDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateStartDate);
        public static readonly PropertyChangedEventArgs _system_MasterLockoutDateEndDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateEndDate);

        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateType);
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateDaysBeforeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateDaysBefore);
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateDaysAfterEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateDaysAfter);
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateStartDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateStartDate);
        public static readonly PropertyChangedEventArgs _system_FixedAssetLockoutDateEndDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateEndDate);

        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateType);
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateDaysBeforeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateDaysBefore);
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateDaysAfterEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateDaysAfter);
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateStartDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateStartDate);
        public static readonly PropertyChangedEventArgs _system_FinancialsLockoutDateEndDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateEndDate);

        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateType);
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateDaysBeforeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateDaysBefore);
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateDaysAfterEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateDaysAfter);
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateStartDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateStartDate);
        public static readonly PropertyChangedEventArgs _system_ProductsLockoutDateEndDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateEndDate);

        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateType);
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateDaysBeforeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateDaysBefore);
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateDaysAfterEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateDaysAfter);
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateStartDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateStartDate);
        public static readonly PropertyChangedEventArgs _system_CustomersLockoutDateEndDateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateEndDate);


        public static readonly PropertyChangedEventArgs _system_transDateMonthFromEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateMonthFrom);
        public static readonly PropertyChangedEventArgs _system_transDateMonthToEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateMonthTo);
        public static readonly PropertyChangedEventArgs _system_transDateFromEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateFrom);
        public static readonly PropertyChangedEventArgs _system_transDateToEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateTo);
        public static readonly PropertyChangedEventArgs _system_showAllTransEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ShowAllTrans);
        #endregion

        #region Email properties
        public static readonly PropertyChangedEventArgs _email_OutgoingMailHostEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailHost);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailPortEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailPort);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailHostUsernameEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailHostUsername);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailHostPasswordEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailHostPassword);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailFromEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailFrom);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailUseCreatorEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailUseCreator);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailCCEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailCC);
        public static readonly PropertyChangedEventArgs _email_OutgoingMailBCCEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailBCC);

        /// <summary>
        /// These email args omit the leading underscore that the other fields use. Code elsewhere
        /// that refers to them must use these exact names.
        /// </summary>
        public static readonly PropertyChangedEventArgs email_QueueEmailsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_QueueEmails);
        public static readonly PropertyChangedEventArgs email_AutoSendEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_AutoSend);

        public static readonly PropertyChangedEventArgs email_InvoiceAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_InvoiceAutoSendEnabled);
        public static readonly PropertyChangedEventArgs email_QuoteAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_QuoteAutoSendEnabled);
        public static readonly PropertyChangedEventArgs email_StatementAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_StatementAutoSendEnabled);
        public static readonly PropertyChangedEventArgs email_PackingSlipAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_PackingSlipAutoSendEnabled);
        /// <summary>
        /// The field name differs in spelling from the property it names. The event carries
        /// Email_PurchaseOrderAutoSendEnabled, because that name is taken from the lambda.
        /// </summary>
        public static readonly PropertyChangedEventArgs email_PuchaseOrderAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_PurchaseOrderAutoSendEnabled);
        public static readonly PropertyChangedEventArgs email_RemittanceAdviceAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_RemittanceAdviceAutoSendEnabled);
        public static readonly PropertyChangedEventArgs email_LettersAutoSendEnabledEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_LettersAutoSendEnabled);
        #endregion

        #region SMS properties
        public static readonly PropertyChangedEventArgs _smsLogSentMessagesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.SMSLogSentMessages);
        public static readonly PropertyChangedEventArgs _smsLogStickyDayNumberEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.SMSLogStickyDayNumber);

        public static readonly PropertyChangedEventArgs _smsGlobalSenderIDEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.SMSGlobalSenderID);
        public static readonly PropertyChangedEventArgs _smsGlobalUsernameEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.SMSGlobalUsername);
        public static readonly PropertyChangedEventArgs _smsGlobalPasswordEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.SMSGlobalPassword);
        #endregion

        #region Financials properties

        public static readonly PropertyChangedEventArgs _fin_revalueForCurrEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_RevalueForCurrency);
        public static readonly PropertyChangedEventArgs _system_branchesActiveEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_BranchesActive);

        public static readonly PropertyChangedEventArgs _fin_taxBasisTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxBasisType);
        public static readonly PropertyChangedEventArgs _fin_taxNameTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxNameType);
        public static readonly PropertyChangedEventArgs _fin_taxRegionTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxRegionType);
        public static readonly PropertyChangedEventArgs _fin_taxIncomeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxIncome);
        public static readonly PropertyChangedEventArgs _fin_taxExpenseEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxExpense);
        public static readonly PropertyChangedEventArgs _fin_taxPaymentEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxPayment);
        public static readonly PropertyChangedEventArgs _fin_taxCustomEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxCustom);

        public static readonly PropertyChangedEventArgs _fin_CtlLnkRoundingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_CtlLnkRounding);
        public static readonly PropertyChangedEventArgs _fin_defaultSalesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_DefaultSales);
        public static readonly PropertyChangedEventArgs _fin_defaultPurchasesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_DefaultPurchases);
        public static readonly PropertyChangedEventArgs _fin_defaultClosingStockEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_DefaultClosingStock);

        public static readonly PropertyChangedEventArgs _fin_TradeInSalesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TradeInSales);
        public static readonly PropertyChangedEventArgs _fin_TradeInPurchasesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TradeInPurchases);

        public static readonly PropertyChangedEventArgs _fin_customerControlEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_CustomerControl);
        public static readonly PropertyChangedEventArgs _fin_CustomerDiscountsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_CustomerDiscounts);
        public static readonly PropertyChangedEventArgs _fin_FinanceChargesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_FinanceCharges);
        public static readonly PropertyChangedEventArgs _fin_FreightInwardEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_FreightInward);
        public static readonly PropertyChangedEventArgs _fin_FreightOutwardEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_FreightOutward);

        /// <summary>
        /// This instance is created for Financial_CurrencyProfileID, not for any bank revaluation
        /// property, so it raises change events under the name Financial_CurrencyProfileID.
        /// </summary>
        public static readonly PropertyChangedEventArgs _finCtlLinkBankRevaluationEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_CurrencyProfileID);

        public static readonly PropertyChangedEventArgs _financials_budgetNoDecimalEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_BudgetNoDecimal);

        /// <summary>
        /// Unlike the surrounding fields, these names lack the EventArgs suffix, yet they serve the
        /// same purpose for the cash book properties.
        /// </summary>
        public static readonly PropertyChangedEventArgs _cashbook_showQuantityAndUnits = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_CbShowQtyAndUnits);
        public static readonly PropertyChangedEventArgs _cashbook_showRegionColumn = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_CbShowRegionColumn);

        public static readonly PropertyChangedEventArgs _financialsDefaultTaxGroupEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_DefaultTaxGroup);
        public static readonly PropertyChangedEventArgs _financialsTaxReturnFrequencyEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_TaxReturnFrequency);
        public static readonly PropertyChangedEventArgs _financialsLastTaxCloseOffEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_LastTaxCloseOff);
        public static readonly PropertyChangedEventArgs _financialYearsToKeepDataEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financial_YearsToKeepData);
        #endregion

        #region Products properties

        public static readonly PropertyChangedEventArgs _products_costingTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_CostingType);
        public static readonly PropertyChangedEventArgs _productsQuantityDecimalsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_QuantityDecimals);
        public static readonly PropertyChangedEventArgs _productsRateDecimalsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_RateDecimals);
        public static readonly PropertyChangedEventArgs _sellingPriceTaxTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_SellingPriceTaxType);
        public static readonly PropertyChangedEventArgs _defaultInvoiceQuantityEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_DefaultInvoiceQuantity);
        public static readonly PropertyChangedEventArgs _defaultOrdersQuantityEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_DefaultOrdersQuantity);

        public static readonly PropertyChangedEventArgs _productsScheduleBarcodesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_ScheduleBarcodes);
        public static readonly PropertyChangedEventArgs _productsUpdateLatestCostEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_UpdateLatestCost);

        public static readonly PropertyChangedEventArgs _warnInsufficientStockEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_WarnInsufficientStock);
        public static readonly PropertyChangedEventArgs _warnInsufficientStockAllEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_WarnInsufficientStockAll);
        public static readonly PropertyChangedEventArgs _manualSalesAffectSalesAnalysisEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_ManualSalesAffectSalesAnalysis);
        public static readonly PropertyChangedEventArgs _allowStockOverwriteEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_AllowStockOverwrite);
        public static readonly PropertyChangedEventArgs _products_RequireClosingInventoryAccountEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_RequireClosingInventoryAccount);
        public static readonly PropertyChangedEventArgs _productsConvertMmToMetresEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_ConvertMmToMetres);
        public static readonly PropertyChangedEventArgs _productsWarnPricebookItemsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_WarnPricebookItems);
        public static readonly PropertyChangedEventArgs _productsActivatePricedBarcodesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_ActivatePricedBarcodes);

        public static readonly PropertyChangedEventArgs _productCodeAutoEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_ProductCodeAuto);
      
        public static readonly PropertyChangedEventArgs _productsHistoryLengthEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_HistoryLength);
        public static readonly PropertyChangedEventArgs _products_price1EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price1);
        public static readonly PropertyChangedEventArgs _product_price2EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price2);
        public static readonly PropertyChangedEventArgs _products_price3EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price3);
        public static readonly PropertyChangedEventArgs _products_price4EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price4);
        public static readonly PropertyChangedEventArgs _products_price5EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price5);
        public static readonly PropertyChangedEventArgs _products_price6EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price6);
        public static readonly PropertyChangedEventArgs _products_price7EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price7);
        public static readonly PropertyChangedEventArgs _products_price8EventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_Price8);

        public static readonly PropertyChangedEventArgs _products_QuantityHandlingTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_QuantityHandlingType);
        public static readonly PropertyChangedEventArgs _productsTradeInPrefixEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_TradeInsPrefix);
        public static readonly PropertyChangedEventArgs _productsTradeInSaleTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_TradeInsSaleType);
        public static readonly PropertyChangedEventArgs _productsIncludeTradeInsOnReportsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_IncludeTradeInsOnReports);
        public static readonly PropertyChangedEventArgs _tradeInDefaultProductTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_TradeInDefaultProductTypeID);
        public static readonly PropertyChangedEventArgs _tradeInDefaultProductGroupEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_TradeInDefaultProductGroupID);
        public static readonly PropertyChangedEventArgs _tradeInDefaultProductSubGroupEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Product_TradeInDefaultProductSubGroupID);
        #endregion

        #region Customer properties
        public static readonly PropertyChangedEventArgs _customers_AutoNumberCustomerAccountIDEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AutoNumberAccountID);
        public static readonly PropertyChangedEventArgs _customers_AutoBuildCustomerCodeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AutoBuildCustomerCode);
        public static readonly PropertyChangedEventArgs _customers_DisplayTitleInAccountNameEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DisplayTitleInAccountName);
        public static readonly PropertyChangedEventArgs _customers_InvoiceMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_InvoiceMessage);
        public static readonly PropertyChangedEventArgs _customers_packingSlipMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PackingSlipMessage);
        public static readonly PropertyChangedEventArgs _customers_quoteMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_QuoteMessage);
        public static readonly PropertyChangedEventArgs _customers_StatementCurrentMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_StatementCurrentMessage);
        public static readonly PropertyChangedEventArgs _customersStatement1MonthMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_Statement1MonthMessage);
        public static readonly PropertyChangedEventArgs _customers_Statement2MonthMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_Statement2MonthMessage);
        public static readonly PropertyChangedEventArgs _customers_Statement3MonthMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_Statement3MonthMessage);
        public static readonly PropertyChangedEventArgs _customers_DeferredPaymentMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DeferredPaymentMessage);
        public static readonly PropertyChangedEventArgs _customers_ddCustomerRefEnumEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDCustomerRefEnum);
        public static readonly PropertyChangedEventArgs _customers_ddCustomerRefTextEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDCustomerRefText);
        public static readonly PropertyChangedEventArgs _customers_ddCustomerCodeEnumEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDCustomerCodeEnum);
        public static readonly PropertyChangedEventArgs _customers_ddCustomerCodeTextEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDCustomerCodeText);
        public static readonly PropertyChangedEventArgs _customers_DDCustomerParticularsEnumEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDCustomerParticularsEnum);
        public static readonly PropertyChangedEventArgs _customers_ddCustomerParticularsTextEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDCustomerParticularsText);
        public static readonly PropertyChangedEventArgs _Customers_DDOurRefEnumEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDOurRefEnum);
        public static readonly PropertyChangedEventArgs _Customers_DDOurRefTextEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDOurRefText);
        public static readonly PropertyChangedEventArgs _Customers_DDOurCodeEnumEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDOurCodeEnum);
        public static readonly PropertyChangedEventArgs _Customers_DDOurCodeTextEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDOurCodeText);
        public static readonly PropertyChangedEventArgs _Customers_DDOurParticularsEnumEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDOurParticularsEnum);
        public static readonly PropertyChangedEventArgs _Customers_DDOurParticularsTextEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DDOurParticularsText);
        public static readonly PropertyChangedEventArgs _customers_CreateDDEntryInBankRecEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_CreateDDEntryInBankRec);
        public static readonly PropertyChangedEventArgs _customers_printReceiptsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PrintReceipts);
        public static readonly PropertyChangedEventArgs _customersPrintQuotesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PrintQuotes);
        /// <summary>
        /// This field also lacks the EventArgs suffix and is referenced by its name as it stands.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customersAllowAutoPayPartialInvoices = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AllowAutoPayPartialInvoices);
        public static readonly PropertyChangedEventArgs _customersConsolidateBackordersEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ConsolidateBackorders);
        public static readonly PropertyChangedEventArgs _customersPlaceBackOrdersOnHoldEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PlaceBackOrdersOnHold);
        public static readonly PropertyChangedEventArgs _customersIsMarketingTypeRequiredEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsMarketingTypeRequired);
        public static readonly PropertyChangedEventArgs _customersUpdateDateOnOpenPendingInvoiceEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_UpdateDateOnOpenPendingInvoice);
        public static readonly PropertyChangedEventArgs _customersIsSalesRepRequiredEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsSalesRepRequired);
        public static readonly PropertyChangedEventArgs _customersPromptForMarketingWhenInvoicingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PromptForMarketingWhenInvoicing);
        public static readonly PropertyChangedEventArgs _customers_scheduleBarcodesOnPackingSlipsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ScheduleBarcodesOnPackingSlips);
        public static readonly PropertyChangedEventArgs _customersIsDeferredPaymentOptionActiveEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsDeferredPaymentOptionActive);
        public static readonly PropertyChangedEventArgs _customersPromptForRefundEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PromptForRefund);
        public static readonly PropertyChangedEventArgs _customersConfirmPaymentMethodOnReceiveEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ConfirmPaymentMethodOnReceive);
        public static readonly PropertyChangedEventArgs _customersIsZipAreaCodeRequiredEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsZipAreaCodeRequired);

        public static readonly PropertyChangedEventArgs _customersAgingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_Aging);
        public static readonly PropertyChangedEventArgs _customersAgingNumDaysEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AgingNumDays);
        public static readonly PropertyChangedEventArgs _customersDefaultPaymentTermTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DefaultPaymentTermType);
        public static readonly PropertyChangedEventArgs _customerDefaultPaymentTermNumDaysEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DefaultPaymentTermNumDays);
        public static readonly PropertyChangedEventArgs _customerPaymentMessageEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PaymentMessage);
        public static readonly PropertyChangedEventArgs _customersQuotesValidNumDaysEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_QuotesValidNumDays);
        public static readonly PropertyChangedEventArgs _customersYearsInvoicesKeptEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_YearsInvoicesKept);
        public static readonly PropertyChangedEventArgs _customersYearsTransactionsKeptEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_YearsTransactionsKept);
        public static readonly PropertyChangedEventArgs _customersDiscountTypeEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DiscountType);
        public static readonly PropertyChangedEventArgs _customersAllowDiscountsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AllowDiscounts);
        public static readonly PropertyChangedEventArgs _customersActivateBackordersEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ActivateBackorders);
        public static readonly PropertyChangedEventArgs _customersAllowInvoiceNumOverwriteEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AllowInvoiceNumOverwrite);
        public static readonly PropertyChangedEventArgs _customersAllowRatesOverwriteEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AllowRatesOverwrite);
        public static readonly PropertyChangedEventArgs _customersWarnWhenSellingBelowCostEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_WarnWhenSellingBelowCost);
        public static readonly PropertyChangedEventArgs _customersAskForCostWhenNoCostEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AskForCostWhenNoCost);
        public static readonly PropertyChangedEventArgs _customersAskForCostWhenUsingGLAccountsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_AskForCostWhenUsingGLAccounts);
        public static readonly PropertyChangedEventArgs _customersPlacePendingInvoicesOnHoldEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PlacePendingInvoicesOnHold);
        public static readonly PropertyChangedEventArgs _customersPrintPackingSlipsWhenSavingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PrintPackingSlipsWhenSaving);
        public static readonly PropertyChangedEventArgs _customersPrintPackingSlipsWhenPostingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PrintPackingSlipsWhenPosting);
        public static readonly PropertyChangedEventArgs _customersPrintInvoicesWhenSavingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PrintInvoicesWhenSaving);
        public static readonly PropertyChangedEventArgs _customersPrintInvoicesWhenPostingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PrintInvoicesWhenPosting);
        public static readonly PropertyChangedEventArgs _customersEmailPackingSlipsWhenSavingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_EmailPackingSlipsWhenSaving);
        public static readonly PropertyChangedEventArgs _customersEmailPackingSlipsWhenPostingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_EmailPackingSlipsWhenPosting);
        public static readonly PropertyChangedEventArgs _customersSubtractTaxWhenInternationalCustomerEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_SubtractTaxWhenInternationalCustomer);
        public static readonly PropertyChangedEventArgs _customersPromptForStaffCodeInvoiceQuotesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PromptForStaffCodeOnInvoiceAndQuotes);
        public static readonly PropertyChangedEventArgs _customersPromptToOrderInsufficeientStockSavePostEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_InsufficientStockSavePostPrompt);
        public static readonly PropertyChangedEventArgs _customersShowLoyaltyInfoOnInvoicesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ShowLoyaltyInfoOnInvoices);
        public static readonly PropertyChangedEventArgs _customersCheckForDuplicateOrderNumWhenInvoicingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_CheckForDuplicateOrderNumWhenInvoicing);
        public static readonly PropertyChangedEventArgs _customers_CheckForDuplicateOrderNumOnBackordersEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_CheckForDuplicateOrderNumOnBackorders);
        public static readonly PropertyChangedEventArgs _customersShowSellingUnitsOnInvoiceQuoteScreenEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ShowSellingUnitsOnInvoice);
        public static readonly PropertyChangedEventArgs _customersShowKitsetBuildupOnPackingSlipsEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ShowKitsetBuildupOnPackingSlips);
        public static readonly PropertyChangedEventArgs _customers_ShowKitsetBuildupOnInvoicesEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_ShowKitsetBuildupOnInvoices);
        public static readonly PropertyChangedEventArgs _customers_PromptForItemDetailWhenPostingInvoiceEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PromptForItemDetailWhenPostingInvoice);
        public static readonly PropertyChangedEventArgs _customersPromptToLoadIndividualComponentsOnInvoiceEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PromptToLoadIndividualComponentsOnInvoice);
        public static readonly PropertyChangedEventArgs _customers_PromptForLocationWhenInvoicingEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_PromptForLocationWhenInvoicing);
        public static readonly PropertyChangedEventArgs _customers_FillBackordersCompletelyEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_FillBackordersCompletely);

        public static readonly PropertyChangedEventArgs _customers_DefaultOverdueInterestRateEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_DefaultOverdueInterestRate);

        // Fields for which mandatory or not
        public static readonly PropertyChangedEventArgs _isCustomerTypeCompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsCustomerTypeCompulsory);
        public static readonly PropertyChangedEventArgs _isCustomerGroupCompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsGroupCompulsory);
        public static readonly PropertyChangedEventArgs _isCustomerSalesRepCompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsSalesRepCompulsory);
        public static readonly PropertyChangedEventArgs _isCustomerManagerCompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsManagerCompulsory);
        public static readonly PropertyChangedEventArgs _isCustomerAddress1CompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsAddress1Compulsory);
        public static readonly PropertyChangedEventArgs _isCustomerAddress2CompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsAddress2Compulsory);
        public static readonly PropertyChangedEventArgs _isCustomerPostCodeCompulsoryEventArgs = ObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customer_IsPostcodeCompulsory);

        #endregion

        #region Current List properties

        /// <summary>
        /// The backing list is created lazily, so readers never see null even after deserialization
        /// skips constructors. A setter call with null is stored as is, and the next read replaces
        /// it with a new empty list.
        /// </summary>
        [DataMember]
		public virtual List<DOApplicationSetting> ApplicationSettings
		{
            get
            {
                // DataContract deserialization does not run field initializers or constructors, so
                // this lazy creation is what keeps the list non-null after a context arrives over
                // the wire.
                if (_appSettings == null)
                {
                    _appSettings = new List<DOApplicationSetting>();
                }
                return _appSettings; 
            }
            set
            {
                // The list reference is taken as given, not copied, so later changes to the
                // caller's list show up in every lookup here.
                _appSettings = value;
            }
		}
        #endregion

        /// <summary>
        /// Returns the first entry whose Constant matches exactly, using a case-sensitive ordinal
        /// string comparison. Returns null when nothing matches or the list is empty.
        /// </summary>
        public DOApplicationSetting GetApplicationSetting(string settingConstant)
        {
            if (ApplicationSettings.Count > 0)
            {
                // List.Find returns default(T), which is null for this reference type, when no
                // entry matches. The Count check above therefore does not change the result.
                return ApplicationSettings.Find( x => x.Constant == settingConstant );
            }

            return null;
        }

        public string GetApplicationSettingValue(string settingConst)
        {
            // Returns null when the key is absent or the list is empty, because the inner call
            // returns null before any conversion is attempted.
            return (string)GetApplicationSettingValue(settingConst, typeof(string));
        }

        /// <summary>
        /// Looks up the first entry whose Constant equals settConst and converts its stored string
        /// to defaultValueType. The result is null both when the list is empty and when no entry
        /// matches, so callers that cast to a value type must make sure the key exists.
        /// </summary>
        public object GetApplicationSettingValue(string settingConst, Type defaultValueType)
        {
            // This check only guards the empty case. FirstOrDefault on an empty list would already
            // yield null, so both branches end in the same null result.
            if (ApplicationSettings.Count > 0)
            {
                DOApplicationSetting settings = ApplicationSettings.FirstOrDefault(x => x.Constant == settingConst);
                if (settings != null)
                {
                    // The conversion is driven by the type the caller passes in, not by anything
                    // stored on the entry. The same key read with two different types can
                    // therefore give two different results.
                    return ObjectValueTypeConverter.GetObjectFromString(settings.Value, defaultValueType);
                }
                return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only updates an entry that already exists. An unknown key or an empty list is ignored
        /// without error, so no new entry is ever added here.
        /// </summary>
        public void SetApplicationSettingValue(string settingConst, object value)
        {
            if (ApplicationSettings.Count > 0)
            {
                // FirstOrDefault updates only the first entry with this constant. Any duplicate
                // entries keep their old value, while readers here also take the first match, so
                // duplicates stay hidden from this class.
                DOApplicationSetting settings = ApplicationSettings.FirstOrDefault(x => x.Constant == settingConst);
                if (settings != null)
                {
                    // The value is stored as a string through ObjectValueTypeConverter, so what is
                    // written must round-trip through GetObjectFromString for the type that the
                    // matching getter asks for.
                    settings.Value = ObjectValueTypeConverter.ConvertToString(value);
                }
            }
        }


        public bool IsDirty(string applicationConstant)
        {
            // GetApplicationSetting returns null for an unknown key or an empty list, and
            // dereferencing that result throws, so callers must pass a constant that exists in
            // ApplicationSettings.
            return this.GetApplicationSetting(applicationConstant).IsDirty;
        }

        #region FixedAsset datamembers

        /// <summary>
        /// This property has no DataMember attribute, unlike the GL ID and export properties below,
        /// so its value only travels with the ApplicationSettings entries.
        /// </summary>
        public DateTime FixedAsset_DepreciationLastProcessed
        {
            // An absent key makes the inner call return null, and unboxing null to DateTime throws
            // NullReferenceException, so this getter needs the
            // "FixedAsset.DepreciationLastProcessed" entry to be present in the list.
            get { return (DateTime)GetApplicationSettingValue("FixedAsset.DepreciationLastProcessed", typeof(DateTime)); }
            set
            {
                // The unboxing cast throws if the entry is missing, so even a setter call on a
                // context without this key fails before anything is written. When the stored date
                // already equals value, the method returns without writing or notifying.
                if ((DateTime)GetApplicationSettingValue("FixedAsset.DepreciationLastProcessed", typeof(DateTime)) == value) return;

                // The DateTime is turned into a string by ObjectValueTypeConverter, so its format
                // must be one that GetObjectFromString can read back as DateTime, or the getter
                // will fail.
                this.SetApplicationSettingValue("FixedAsset.DepreciationLastProcessed", value);

                // Notification fires only after the stored string has been updated, so a handler
                // that reads this property during the event sees the new value.
                NotifyPropertyChanged(_fixedAsset_DepreciationLastProcessedEventArgs);
            }
        }

        /// <summary>
        /// Only the getter and setter below are serialized under this name. The value itself lives
        /// in ApplicationSettings, so on deserialization the setter runs, and it only takes effect
        /// if ApplicationSettings already holds this key.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_GainOnSaleGLID
        {
            // Reads return null when the key is missing, and since string is a reference type, the
            // cast on a null result does not throw.
            get { return (string)GetApplicationSettingValue("FixedAsset.GainOnSaleGLID", typeof(string)); }
            set 
            {
                // The string comparison is by value, so assigning an equal string is a no-op and
                // raises no notification.
                if ((string)GetApplicationSettingValue("FixedAsset.GainOnSaleGLID", typeof(string)) == value) return;

                // If the key is absent, this write is dropped without error, yet the notification
                // below still fires, so bound screens may be told of a change that was not stored.
                this.SetApplicationSettingValue("FixedAsset.GainOnSaleGLID", value);
                NotifyPropertyChanged(_fixedAsset_GainOnSaleGLIDEventArgs);
            }
        }

        /// <summary>
        /// This follows the same pattern as FixedAsset_GainOnSaleGLID. The value is read from and
        /// written to the "FixedAsset.LossOnSaleGLID" entry, and a missing entry reads as null.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_LossOnSaleGLID
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.LossOnSaleGLID", typeof(string)); }
            set 
            {
                // Returns early when the stored string equals value, which also covers null
                // compared with null, so no notification is raised then.
                if ((string)GetApplicationSettingValue("FixedAsset.LossOnSaleGLID", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.LossOnSaleGLID", value);
                NotifyPropertyChanged(_fixedAsset_LossOnSaleGLIDEventArgs);
            }
        }

        /// <summary>
        /// This follows the same pattern as the other GL ID properties, backed by the
        /// "FixedAsset.AssetAdjustGLID" entry.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_AssetAdjustGLID
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.AssetAdjustGLID", typeof(string)); }
            set 
            {
                // An unchanged value, including null compared with null, exits before writing or
                // notifying.
                if ((string)GetApplicationSettingValue("FixedAsset.AssetAdjustGLID", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.AssetAdjustGLID", value);
                NotifyPropertyChanged(_fixedAsset_AssetAdjustGLIDEventArgs);
            }
        }

        /// <summary>
        /// The value is kept as a string in the entry and parsed back as int on each read, so every
        /// get performs a conversion.
        /// </summary>
        [DataMember]
        public virtual int FixedAsset_JournalExportType
        {
            // Unboxing a null result to int throws, so a missing "FixedAsset.JournalExportType"
            // entry makes this getter fail instead of returning 0.
            get { return (int)GetApplicationSettingValue("FixedAsset.JournalExportType", typeof(int)); }
            set 
            {
                // The equality guard reads through the same unboxing cast, so the setter also
                // throws when the key is absent. When the value is unchanged it returns early and
                // raises no notification.
                if ((int)GetApplicationSettingValue("FixedAsset.JournalExportType", typeof(int)) == value) return;

                // The int is boxed and converted to a string, and the getter must be able to parse
                // that string back to int.
                this.SetApplicationSettingValue("FixedAsset.JournalExportType", value);

                NotifyPropertyChanged(_fixedAsset_JournalExportTypeEventArgs);
            }
        }

        /// <summary>
        /// Backed by the "FixedAsset.JournalExportPath" entry. A missing entry reads as null and
        /// turns writes into no-ops, though the setter still notifies.
        /// </summary>
        [DataMember]
        public virtual string FixedAsset_JournalExportPath
        {
            get { return (string)GetApplicationSettingValue("FixedAsset.JournalExportPath", typeof(string)); }
            set 
            {
                // The comparison is an exact, case-sensitive string match, so a path that differs
                // only in case counts as a change and is written and notified.
                if ((string)GetApplicationSettingValue("FixedAsset.JournalExportPath", typeof(string)) == value) return;

                this.SetApplicationSettingValue("FixedAsset.JournalExportPath", value);

                NotifyPropertyChanged(_fixedAsset_JournalExportPathEventArgs); 
            }
        }

        #endregion

    }
}
