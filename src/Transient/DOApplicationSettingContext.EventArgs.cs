/*
 * Builds one cached object per settings property of DOApplicationSettingContext and stores each in
 * its own static field. The static constructor passes InfObservableHelper.CreateArgs a
 * property-selector expression for each setting, and keeps what the helper returns in the matching
 * field. The fields are declared in other parts of this partial class, and nothing in this part
 * reads them. Because the fields are static, every instance shares the same object for a given
 * property. The runtime finishes this work before any instance or static member of the type is
 * used.
 */
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Transient
{
    public partial class DOApplicationSettingContext : DOBase
    {
        /// <summary>
        /// The runtime runs this at most once per application domain. It runs before the first
        /// instance is created or a static member is touched, and other threads block until it has
        /// finished, so ordinary code never sees a partly filled set of fields. If any CreateArgs
        /// call throws, the type raises TypeInitializationException and stays unusable for the rest
        /// of that domain's life, so one bad selector disables the whole settings class, not just
        /// one property. Static field initializers run before this body, so an initializer that
        /// reads one of these fields sees its default value.
        /// </summary>
        static DOApplicationSettingContext()
        {
            // Each lambda is passed as an expression tree rather than a delegate, so the property
            // is named by symbol, not by a string. A rename refactoring updates it, and a typo
            // fails to compile instead of raising a notification for a name that does not exist.
            // A value-type property is boxed to object, which wraps the member access in a
            // conversion node in the tree.
            _fixedAsset_DepreciationLastProcessedEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_DepreciationLastProcessed);
            // The generic argument fixes the lambda parameter's type, so x is a
            // DOApplicationSettingContext and only members it exposes will build. The field on the
            // left and the property in the lambda are paired by this line alone. A field's name
            // need not match its property, and the lambda alone decides which property the stored
            // object describes. Adding a setting means declaring its field and property and adding
            // one line here. A field that is declared but never assigned here keeps its default
            // value.
            _fixedAsset_GainOnSaleGLIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_GainOnSaleGLID);
            _fixedAsset_LossOnSaleGLIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_LossOnSaleGLID);
            _fixedAsset_AssetAdjustGLIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_AssetAdjustGLID);
            _fixedAsset_JournalExportTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_JournalExportType);
            _fixedAsset_JournalExportPathEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_JournalExportPath);
            _fixedAsset_AssetCodeAutoEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_AssetCodeAuto);
            _fixedAsset_depnReversalTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.FixedAsset_DepnReversalType);
            // The System_ settings start here, continuing from the FixedAsset_ lines above. Each
            // call takes only its own lambda and writes only its own field, so nothing in this
            // part ties one line to another. Lines can be reordered or regrouped freely as long as
            // each field stays paired with its property.
            _system_decimalPlacesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_DecimalPlaces);
            _system_baseCurrencyEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_BaseCurrency);
            _system_multiCurrencyActiveEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MultiCurrencyActive);
            // The field name ends in "financial", but the lambda selects System_FinancialYear. As
            // everywhere in this constructor, the lambda is what counts, so searching field names
            // for the property would miss this pairing.
            _system_financialEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialYear);
            _system_conversionDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ConversionDate);
            _system_ConsolidateDepnJournalsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ConsolidateDepnJournals);
            // System_DatabaseVersion, System_RollbackFrequencyID and System_RollbackCapLimit
            // follow the same one-field-per-property rule. Each gets its own cached object even
            // though they sit next to each other.
            _system_DatabaseVersionEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_DatabaseVersion);
            _system_RollbackFrequencyIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_RollbackFrequencyID);
            _system_RollbackCapLimitEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_RollbackCapLimit);

            // These four field names carry a "Limit" suffix that the properties they select do
            // not: System_CompanyLogo, System_DefaultLogo, System_UseCompanyLogoReports and
            // System_ReportFooterLogo. Any code that looks up the cached object for one of these
            // properties must use the field name exactly as written here.
            _system_CompanyLogoLimitEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CompanyLogo);
            _system_DefaultLogoLimitEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_DefaultLogo);
            _system_UseCompanyLogoReportsLimitEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_UseCompanyLogoReports);
            _system_ReportFooterLogoLimitEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ReportFooterLogo);

            // Lockout
            _system_MasterLockoutDateTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateType);
            // Lockout settings come in blocks of five per area, always in this order: Type,
            // DaysBefore, DaysAfter, StartDate, EndDate. The areas are Master, FixedAsset,
            // Financials, Products and Customers, which makes 25 lines in all; Master's Type line
            // sits just above this one. A new lockout area in this shape needs all five lines. If
            // one is missing, that field keeps its default while its four neighbours are set,
            // which is hard to spot by eye.
            _system_MasterLockoutDateDaysBeforeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateDaysBefore);
            _system_MasterLockoutDateDaysAfterEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateDaysAfter);
            _system_MasterLockoutDateStartDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateStartDate);
            _system_MasterLockoutDateEndDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_MasterLockoutDateEndDate);
            // The FixedAsset lockout block mirrors the Master block line for line. Only the area
            // word in the field and property names changes.
            _system_FixedAssetLockoutDateTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateType);
            _system_FixedAssetLockoutDateDaysBeforeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateDaysBefore);
            _system_FixedAssetLockoutDateDaysAfterEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateDaysAfter);
            _system_FixedAssetLockoutDateStartDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateStartDate);
            _system_FixedAssetLockoutDateEndDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FixedAssetLockoutDateEndDate);
            // The Financials lockout block follows the same five-line pattern. Its fields use the
            // System_ prefix because the properties they select do.
            _system_FinancialsLockoutDateTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateType);
            _system_FinancialsLockoutDateDaysBeforeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateDaysBefore);
            _system_FinancialsLockoutDateDaysAfterEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateDaysAfter);
            _system_FinancialsLockoutDateStartDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateStartDate);
            _system_FinancialsLockoutDateEndDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_FinancialsLockoutDateEndDate);
            // The Products lockout block follows, and then the Customers block, which closes the
            // lockout settings.
            _system_ProductsLockoutDateTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateType);
            _system_ProductsLockoutDateDaysBeforeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateDaysBefore);
            _system_ProductsLockoutDateDaysAfterEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateDaysAfter);
            _system_ProductsLockoutDateStartDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateStartDate);
            _system_ProductsLockoutDateEndDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ProductsLockoutDateEndDate);
            _system_CustomersLockoutDateTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateType);
            _system_CustomersLockoutDateDaysBeforeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateDaysBefore);
            _system_CustomersLockoutDateDaysAfterEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateDaysAfter);
            _system_CustomersLockoutDateStartDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateStartDate);
            _system_CustomersLockoutDateEndDateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_CustomersLockoutDateEndDate);

            // MiscSettings
            _system_transDateMonthFromEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateMonthFrom);
            // System_TransDateMonthFrom and System_TransDateMonthTo are separate properties from
            // System_TransDateFrom and System_TransDateTo. Each of the four gets its own field, so
            // a change to one is described only by that property's cached object.
            _system_transDateMonthToEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateMonthTo);
            _system_transDateFromEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateFrom);
            _system_transDateToEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_TransDateTo);
            // System_ShowAllTrans closes the misc group. Its field uses the same lower-case
            // "_system_" prefix as the four date settings above it.
            _system_showAllTransEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.System_ShowAllTrans);

            // Email
            _email_OutgoingMailHostEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailHost);
            // The first eight Email_ fields use an underscore prefix. From Email_QueueEmails
            // onward the fields drop it, but every one is assigned the same way, and code that
            // refers to them must use the exact spelling given here.
            _email_OutgoingMailPortEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailPort);
            _email_OutgoingMailHostUsernameEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailHostUsername);
            _email_OutgoingMailHostPasswordEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailHostPassword);
            _email_OutgoingMailFromEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailFrom);
            _email_OutgoingMailUseCreatorEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailUseCreator);
            _email_OutgoingMailCCEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailCC);
            _email_OutgoingMailBCCEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_OutgoingMailBCC);
            // Fields from here to the end of the email group start with "email_" and have no
            // leading underscore. Each still pairs with an Email_ property through its lambda.
            email_QueueEmailsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_QueueEmails);
            email_AutoSendEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_AutoSend);
            // The seven AutoSendEnabled selectors each get their own field: invoice, quote,
            // statement, packing slip, purchase order, remittance advice and letters. They are
            // separate from Email_AutoSend just above, so a change to that general setting and a
            // change to any per-document setting are described by different objects.
            email_InvoiceAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_InvoiceAutoSendEnabled);
            email_QuoteAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_QuoteAutoSendEnabled);
            email_StatementAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_StatementAutoSendEnabled);
            email_PackingSlipAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_PackingSlipAutoSendEnabled);
            email_PuchaseOrderAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_PuchaseOrderAutoSendEnabled);
            email_RemittanceAdviceAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_RemittanceAdviceAutoSendEnabled);
            email_LettersAutoSendEnabledEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Email_LettersAutoSendEnabled);

            // SMS
            _smsLogSentMessagesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Sms_LogSentMessages);
            // The SMS field names drop the underscore that follows "Sms" in the property names.
            // For example, _smsGlobalUsernameEventArgs pairs with Sms_GlobalUsername; the lambda,
            // not the name, makes the link.
            _smsLogStickyDayNumberEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Sms_LogStickyDayNumber);
            _smsGlobalSenderIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Sms_GlobalSenderID);
            _smsGlobalUsernameEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Sms_GlobalUsername);
            _smsGlobalPasswordEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Sms_GlobalPassword);

            // Financial
            _fin_revalueForCurrEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_RevalueForeignCurrency);
            // This field has a system_ prefix but selects Financials_BranchesActive. By what it
            // selects, it belongs with the Financials_ properties around it.
            _system_branchesActiveEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_BranchesActive);
            // Financials_TaxBasis, Financials_TaxName and Financials_TaxRegion are stored in
            // fields whose names add "Type" to each. This is one more place where only the lambda
            // names the property.
            _fin_taxBasisTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_TaxBasis);
            _fin_taxNameTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_TaxName);
            _fin_taxRegionTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_TaxRegion);
            // The Financials_CtlLnk selectors run from here through
            // Financials_CtlLnkBankRevaluation, 16 lines in all. Their fields shorten the prefix
            // to _fin_ or _finCtlLink, and several drop the "CtlLnk" part, so a lookup built from
            // property names would not find them.
            _fin_taxIncomeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkTaxIncome);
            _fin_taxExpenseEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkTaxExpense);
            _fin_taxPaymentEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkTaxPayment);
            _fin_taxCustomEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkTaxCustom);
            _fin_CtlLnkRoundingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkRounding);
            _fin_defaultSalesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkDefaultSales);
            _fin_defaultPurchasesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkDefaultPurchases);
            _fin_defaultClosingStockEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkDefaultClosingStock);
            _fin_TradeInSalesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkTradeInSales);
            _fin_TradeInPurchasesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkTradeInPurchases);
            _fin_customerControlEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkCustomerControl);
            _fin_CustomerDiscountsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkCustomerDiscounts);
            _fin_FinanceChargesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkFinanceCharges);
            _fin_FreightInwardEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkFreightInward);
            _fin_FreightOutwardEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkFreightOutward);
            _finCtlLinkBankRevaluationEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_CtlLnkBankRevaluation);
            // The field name says "budgetNoDecimal" while the property is
            // Financials_BudgetsNoDecimals. The selector, not the field name, fixes which property
            // this object describes.
            _financials_budgetNoDecimalEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_BudgetsNoDecimals);
            // This field and the next have no EventArgs suffix, but they hold the same kind of
            // CreateArgs result as every other field here. They select Cashbook_ properties even
            // though they sit among the financial settings.
            _cashbook_showQuantityAndUnits = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Cashbook_ShowQuantityAndUnits);
            _cashbook_showRegionColumn = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Cashbook_ShowRegionColumn);
            // Financials_DefaultTaxGroup, Financials_TaxReturnFrequency,
            // Financials_LastTaxCloseOff and Financials_YearsToKeepData close the financial group.
            // Each has its own field.
            _financialsDefaultTaxGroupEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_DefaultTaxGroup);
            _financialsTaxReturnFrequencyEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_TaxReturnFrequency);
            _financialsLastTaxCloseOffEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_LastTaxCloseOff);
            _financialYearsToKeepDataEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Financials_YearsToKeepData);

            // Products
            _products_costingTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_CostingType);
            // The Products_ settings start above this line. Field prefixes vary between
            // _products_, _products, _product_ and no area prefix at all, while every lambda
            // selects a Products_ property.
            _productsQuantityDecimalsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_QuantityDecimals);
            _productsRateDecimalsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_RateDecimals);
            _sellingPriceTaxTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_SellingPriceTaxType);
            _defaultInvoiceQuantityEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_DefaultInvoiceQuantity);
            _defaultOrdersQuantityEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_DefaultOrdersQuantity);
            _productsScheduleBarcodesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_ScheduleBarcodes);
            _productsUpdateLatestCostEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_UpdateLatestCost);
            // Products_WarnInsufficientStock and Products_WarnInsufficientStockAll are distinct
            // properties with distinct fields. A change to one is not described by the other's
            // object.
            _warnInsufficientStockEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_WarnInsufficientStock);
            _warnInsufficientStockAllEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_WarnInsufficientStockAll);
            _manualSalesAffectSalesAnalysisEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_ManualSalesAffectSalesAnalysis);
            _allowStockOverwriteEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_AllowStockOverwrite);
            _products_RequireClosingInventoryAccountEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_RequireClosingInventoryAccount);
            _productsConvertMmToMetresEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_ConvertMmToMetres);
            _productsWarnPricebookItemsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_WarnPricebookItems);
            _productsActivatePricedBarcodesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_ActivatePricedBarcodes);
            _productCodeAutoEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_ProductCodeAuto);
            _productsHistoryLengthEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_HistoryLength);
            // Price levels Products_Price1 through Products_Price8 get one line each. The second
            // field is named _product_price2EventArgs, unlike its neighbours, so anything that
            // builds field names from the pattern _products_priceNEventArgs would not find it.
            _products_price1EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price1);
            _product_price2EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price2);
            _products_price3EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price3);
            _products_price4EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price4);
            _products_price5EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price5);
            _products_price6EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price6);
            _products_price7EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price7);
            _products_price8EventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_Price8);
            // The trade-in settings follow, from Products_TradeInPrefix to
            // Products_TradeInDefaultProductSubGroup. The last three use fields with no products
            // prefix, named only after the trade-in default they select.
            _products_QuantityHandlingTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_QuantityHandlingType);
            _productsTradeInPrefixEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_TradeInPrefix);
            _productsTradeInSaleTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_TradeInSaleType);
            _productsIncludeTradeInsOnReportsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_IncludeTradeInsOnReports);
            _tradeInDefaultProductTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_TradeInDefaultProductType);
            _tradeInDefaultProductGroupEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_TradeInDefaultProductGroup);
            _tradeInDefaultProductSubGroupEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Products_TradeInDefaultProductSubGroup);

            // Customers
            _customers_AutoNumberCustomerAccountIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AutoNumberCustomerAccountID);
            // The Customers_ block is the largest group and runs to the end of the constructor.
            // Its field prefixes vary (_customers_, _customers, _Customers_, _customer, _is) while
            // every lambda selects a Customers_ property.
            _customers_AutoBuildCustomerCodeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AutoBuildCustomerCode);
            _customers_DisplayTitleInAccountNameEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DisplayTitleInAccountName);
            _customers_InvoiceMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_InvoiceMessage);
            _customers_packingSlipMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PackingSlipMessage);
            _customers_quoteMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_QuoteMessage);
            // The four statement-message selectors (Current, 1Month, 2Month, 3Month) each get
            // their own field. The 1Month field drops the underscore after "customers" that its
            // siblings have.
            _customers_StatementCurrentMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_StatementCurrentMessage);
            _customersStatement1MonthMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_Statement1MonthMessage);
            _customers_Statement2MonthMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_Statement2MonthMessage);
            _customers_Statement3MonthMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_Statement3MonthMessage);
            _customers_DeferredPaymentMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DeferredPaymentMessage);
            // The DD settings come in Enum/Text pairs for six slots: customer Ref, Code and
            // Particulars, then Our Ref, Code and Particulars. They run through the
            // Customers_DDOurParticularsText line. Each half of a pair has its own field, so a
            // change to the Enum property and a change to the Text property are described by
            // separate objects.
            _customers_ddCustomerRefEnumEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDCustomerRefEnum);
            _customers_ddCustomerRefTextEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDCustomerRefText);
            _customers_ddCustomerCodeEnumEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDCustomerCodeEnum);
            _customers_ddCustomerCodeTextEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDCustomerCodeText);
            _customers_DDCustomerParticularsEnumEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDCustomerParticularsEnum);
            _customers_ddCustomerParticularsTextEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDCustomerParticularsText);
            _Customers_DDOurRefEnumEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDOurRefEnum);
            _Customers_DDOurRefTextEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDOurRefText);
            _Customers_DDOurCodeEnumEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDOurCodeEnum);
            _Customers_DDOurCodeTextEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDOurCodeText);
            _Customers_DDOurParticularsEnumEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDOurParticularsEnum);
            _Customers_DDOurParticularsTextEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DDOurParticularsText);
            _customers_CreateDDEntryInBankRecEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_CreateDDEntryInBankRec);
            _customers_printReceiptsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PrintReceipts);
            _customersPrintQuotesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PrintQuotes);
            // This field has no EventArgs suffix but receives the same kind of CreateArgs result
            // as its neighbours.
            _customersAllowAutoPayPartialInvoices = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AllowAutoPayPartialInvoices);
            _customersConsolidateBackordersEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ConsolidateBackOrders);
            _customersPlaceBackOrdersOnHoldEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PlaceBackOrdersOnHold);
            _customersIsMarketingTypeRequiredEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsMarketingTypeRequired);
            _customersUpdateDateOnOpenPendingInvoiceEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_UpdateDateOnOpenPendingInvoice);
            _customersIsSalesRepRequiredEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsSalesRepRequired);
            _customersPromptForMarketingWhenInvoicingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptForMarketingWhenInvoicing);
            _customers_scheduleBarcodesOnPackingSlipsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ScheduleBarcodesOnPackingSlips);
            _customersIsDeferredPaymentOptionActiveEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsDeferredPaymentOptionActive);
            _customersPromptForRefundEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptForRefund);
            _customersConfirmPaymentMethodOnReceiveEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ConfirmPaymentMethodOnReceive);
            _customersIsZipAreaCodeRequiredEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsZipAreaCodeRequired);
            // Customers_AgingMethod is stored in a field without "Method" in its name. It pairs
            // with Customers_AgingNumDays on the next line, and Customers_DefaultPaymentTermType
            // likewise pairs with a NumDays property two lines later. Each of the four has its own
            // field.
            _customersAgingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AgingMethod);
            _customersAgingNumDaysEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AgingNumDays);
            _customersDefaultPaymentTermTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DefaultPaymentTermType);
            _customerDefaultPaymentTermNumDaysEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DefaultPaymentTermNumDays);
            _customerPaymentMessageEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PaymentMessage);
            _customersQuotesValidNumDaysEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_QuotesValidNumDays);
            // Customers_YearsInvoicesKept and Customers_YearsTransactionsKept are separate
            // properties with separate fields. They are also separate from
            // Financials_YearsToKeepData in the financial group.
            _customersYearsInvoicesKeptEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_YearsInvoicesKept);
            _customersYearsTransactionsKeptEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_YearsTransactionsKept);
            _customersDiscountTypeEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DiscountType);
            _customersAllowDiscountsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AllowDiscounts);
            _customersActivateBackordersEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ActivateBackorders);
            _customersAllowInvoiceNumOverwriteEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AllowInvoiceNumOverwrite);
            _customersAllowRatesOverwriteEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AllowRatesOverwrite);
            _customersWarnWhenSellingBelowCostEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_WarnWhenSellingBelowCost);
            _customersAskForCostWhenNoCostEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AskForCostWhenNoCost);
            _customersAskForCostWhenUsingGLAccountsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_AskForCostWhenUsingGLAccounts);
            _customersPlacePendingInvoicesOnHoldEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PlacePendingInvoicesOnHold);
            // Printing packing slips, printing invoices and emailing packing slips each have a
            // WhenSaving and a WhenPosting property. That gives six lines here, one field per
            // property, so the saving and posting variants are never described by a shared object.
            _customersPrintPackingSlipsWhenSavingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PrintPackingSlipsWhenSaving);
            _customersPrintPackingSlipsWhenPostingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PrintPackingSlipsWhenPosting);
            _customersPrintInvoicesWhenSavingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PrintInvoicesWhenSaving);
            _customersPrintInvoicesWhenPostingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PrintInvoicesWhenPosting);
            _customersEmailPackingSlipsWhenSavingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_EmailPackingSlipsWhenSaving);
            _customersEmailPackingSlipsWhenPostingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_EmailPackingSlipsWhenPosting);
            _customersSubtractTaxWhenInternationalCustomerEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_SubtractTaxWhenInternationalCustomer);
            _customersPromptForStaffCodeInvoiceQuotesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptForStaffCodeInvoiceQuotes);
            // The field name here is spelled differently from the property it selects. Code
            // referring to the field must use the field's own spelling, while the lambda must
            // match the property.
            _customersPromptToOrderInsufficeientStockSavePostEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptToOrderInsufficientStockSavePost);
            _customersShowLoyaltyInfoOnInvoicesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ShowLoyaltyInfoOnInvoices);
            _customersCheckForDuplicateOrderNumWhenInvoicingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_CheckForDuplicateOrderNumWhenInvoicing);
            _customers_CheckForDuplicateOrderNumOnBackordersEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_CheckForDuplicateOrderNumOnBackorders);
            _customersShowSellingUnitsOnInvoiceQuoteScreenEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ShowSellingUnitsOnInvoiceQuoteScreen);
            _customersShowKitsetBuildupOnPackingSlipsEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ShowKitsetBuildupOnPackingSlips);
            _customers_ShowKitsetBuildupOnInvoicesEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_ShowKitsetBuildupOnInvoices);
            // Customers_PromptForItemDetailWhenPostingInvoice,
            // Customers_PromptToLoadIndividualComponentsOnInvoice and
            // Customers_PromptForLocationWhenInvoicing are three distinct prompt settings, each
            // with its own cached object.
            _customers_PromptForItemDetailWhenPostingInvoiceEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptForItemDetailWhenPostingInvoice);
            _customersPromptToLoadIndividualComponentsOnInvoiceEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptToLoadIndividualComponentsOnInvoice);
            _customers_PromptForLocationWhenInvoicingEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_PromptForLocationWhenInvoicing);
            _customers_FillBackordersCompletelyEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_FillBackordersCompletely);
            _customers_DefaultOverdueInterestRateEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_DefaultOverdueInterestRate);
            // Seven Customers_Is...Compulsory flags end the constructor, in fields named
            // _is...CompulsoryEventArgs without the customers prefix. Once the last line runs,
            // every field assigned in this constructor holds its object and the type is ready for
            // first use.
            _isCustomerTypeCompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerTypeCompulsory);
            _isCustomerGroupCompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerGroupCompulsory);
            _isCustomerSalesRepCompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerSalesRepCompulsory);
            _isCustomerManagerCompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerManagerCompulsory);
            _isCustomerAddress1CompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerAddress1Compulsory);
            _isCustomerAddress2CompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerAddress2Compulsory);
            _isCustomerPostCodeCompulsoryEventArgs = InfObservableHelper.CreateArgs<DOApplicationSettingContext>(x => x.Customers_IsCustomerPostCodeCompulsory);
        }
    }
}
