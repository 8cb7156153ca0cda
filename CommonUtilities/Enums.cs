/*
 * Defines the enumerations shared by the data objects, the settings converter and the phone
 * helpers. ObjectValueTypeConverter writes an enum value as text through Convert.ToString, which
 * gives the member's name, and reads it back with Enum.Parse, which accepts a name or a number.
 * Renaming a member therefore changes what stored text means, and inserting a member among
 * implicitly numbered ones shifts every later number. Most enums hold only their zero member. In
 * the rest, the order of the members fixes their numbers.
 */
namespace Mellelix.CommonUtilities
{
    // The enumerations that the data objects use. Each holds the members that the data objects
    // name or cast to, and a member with value 0, the value that a new object holds.

    public enum ApplicationType
    {
        None = 0
    }

    /// <summary>
    /// Members here carry explicit numbers, so a cast from an int gives Months only for 4000, and
    /// Monthly below only for 1010. Any other int casts without error to an unnamed value.
    /// </summary>
    public enum AssetFinanceFreqType
    {
        None = 0,
        Months = 4000
    }

    public enum AssetPaymentFrequency
    {
        None = 0,
        Monthly = 1010
    }

    /// <summary>
    /// Members after None take 1 to 4 in order, AssetAcquisitionManual 1 through
    /// RevaluationAssetProcess 4, so a member inserted into the list moves every later number.
    /// </summary>
    public enum AssetTransactionType
    {
        None = 0,
        AssetAcquisitionManual,
        AssetDisposalProcess,
        DepreciationProcess,
        RevaluationAssetProcess
    }

    public enum AssociatedContactType
    {
        None = 0
    }

    public enum AuditChangeEntityKey
    {
        None = 0
    }

    public enum BackOrderPriority
    {
        None = 0
    }

    public enum BankAccountType
    {
        None = 0
    }

    public enum BankRecTransactionType
    {
        None = 0
    }

    /// <summary>
    /// GL_Account and Customer are pinned to 1 and 2, so reordering them keeps their numbers.
    /// </summary>
    public enum CashbookImportAssignToType
    {
        None = 0,
        GL_Account = 1,
        Customer = 2
    }

    public enum CSVImportSystemRules
    {
        None = 0
    }

    /// <summary>
    /// Corporate and SoleTrader are second names for 1 and 2. Enum.Parse reads either name of a
    /// pair to the same value, but .NET does not specify which name it returns when such a value is
    /// written as text, so a value set as Corporate may be written back as Organization.
    /// </summary>
    public enum CustomerAccountType
    {
        None = 0,
        Organization,
        Person,
        Corporate = Organization,
        SoleTrader = Person
    }

    public enum CustomerAgingMethod
    {
        None = 0
    }

    public enum CustomerContractRatePercentType
    {
        None = 0
    }

    public enum CustomerDirectDebitOurs
    {
        None = 0
    }

    public enum CustomerDirectDebitTheirs
    {
        None = 0
    }

    public enum CustomerDiscountType
    {
        None = 0
    }

    public enum CustomerFinanceCharges
    {
        None = 0
    }

    public enum CustomerInvoiceEmailLayoutTypes
    {
        None = 0
    }

    public enum CustomerInvoiceLayoutTypes
    {
        None = 0
    }

    public enum CustomerInvoiceRecurringPeriodType
    {
        None = 0
    }

    public enum CustomerPackingSlipLayoutTypes
    {
        None = 0
    }

    public enum CustomerPaymentTypes
    {
        None = 0
    }

    public enum CustomerQuoteEmailLayoutTypes
    {
        None = 0
    }

    public enum CustomerQuoteLayoutTypes
    {
        None = 0
    }

    public enum CustomerStatementEmailLayoutTypes
    {
        None = 0
    }

    public enum CustomerTradeinPostSaleType
    {
        None = 0
    }

    public enum CustomerTransactionType
    {
        None = 0
    }

    /// <summary>
    /// This enum and the next have no None. Zero is Standard here and Text in CustomFieldType, so a
    /// new custom field is a Text field of Standard size until set, and Number to Currency take 1
    /// to 4.
    /// </summary>
    public enum CustomFieldSize
    {
        Standard = 0,
        Large = 1
    }

    public enum CustomFieldType
    {
        Text = 0,
        Number,
        Date,
        Yes_No,
        Currency
    }

    public enum DepreciationReversalTypes
    {
        None = 0
    }

    public enum DepreciationType
    {
        None = 0
    }

    public enum EmailLinkTypes
    {
        None = 0
    }

    public enum EmailToUse
    {
        None = 0
    }

    public enum EventCategory
    {
        None = 0
    }

    public enum EventLogEntryTypeMellelix
    {
        None = 0
    }

    /// <summary>
    /// Undefined takes the zero place here and in FinancialObjectType, where Group to DisplayTotal
    /// take 1 to 4.
    /// </summary>
    public enum FinancialAccountType
    {
        Undefined = 0,
        Expense
    }

    public enum FinancialDisplayType
    {
        None = 0
    }

    public enum FinancialObjectType
    {
        Undefined = 0,
        Group,
        FinAccBankBalance,
        FinAccSubscriptionOut,
        DisplayTotal
    }

    public enum FinJournalSource
    {
        None = 0
    }

    public enum FinTaxReturnFrequency
    {
        None = 0
    }

    public enum FixedAssetDisplayType
    {
        None = 0
    }

    public enum ImportExportFileType
    {
        None = 0
    }

    public enum ImportExportMappingRuleType
    {
        None = 0,
        System
    }

    public enum ImportExportType
    {
        None = 0
    }

    public enum LockoutDateType
    {
        None = 0
    }

    public enum MellelixEntity
    {
        None = 0
    }

    /// <summary>
    /// The ten modules take 1 to 10 in order, CPS 1 through Pos 10, and the example program gives a
    /// licence its modules from this list.
    /// </summary>
    public enum MellelixModules
    {
        None = 0,
        CPS,
        CNT,
        Sales,
        Purchases,
        Cashbook,
        Inventory,
        FixedAssets,
        Financials,
        JobManagement,
        Pos
    }

    public enum PartyTitle
    {
        None = 0
    }

    public enum PeriodicChargeEntityType
    {
        None = 0
    }

    public enum PeriodicChargeFrequencyType
    {
        None = 0,
        Daily,
        Monthly
    }

    /// <summary>
    /// GlobalFunctions.GetPhoneMask picks a country's mobile mask for Mobile and HomeMobile, and
    /// its fixed-line mask for every other member, None and Fax included.
    /// </summary>
    public enum PhoneType
    {
        None = 0,
        Home,
        HomeMobile,
        Mobile,
        Business,
        Fax
    }

    public enum ProductAvailablityType
    {
        None = 0
    }

    public enum ProductCostingType
    {
        None = 0
    }

    public enum ProductDisplayType
    {
        None = 0
    }

    public enum ProductKitsetType
    {
        None = 0
    }

    public enum ProductLabelScheduleType
    {
        None = 0
    }

    public enum ProductPricesType
    {
        None = 0
    }

    public enum ProductPricingLevelType
    {
        None = 0,
        Product,
        ProductType,
        ProductGroup,
        ProductSubGroup
    }

    /// <summary>
    /// PriceInclusive to IncVatIsAmount take 1 to 9 in the order listed.
    /// </summary>
    public enum ProductPricingMethods
    {
        None = 0,
        PriceInclusive,
        Custom,
        SellRate,
        Markup,
        Margin,
        AmountExcVat,
        AmountIncVat,
        ExcVatIsAmount,
        IncVatIsAmount
    }

    public enum ProductQuantityHandlingType
    {
        None = 0
    }

    public enum ProductRoundingLevel
    {
        None = 0
    }

    public enum ProductSerialMovement
    {
        None = 0
    }

    public enum ProductSerialStatus
    {
        None = 0
    }

    public enum ProductTransactionLineType
    {
        None = 0
    }

    public enum ProductTransactionType
    {
        None = 0
    }

    public enum ProductTransferDirection
    {
        None = 0
    }

    public enum RecordLockingType
    {
        None = 0
    }

    public enum ReportDataType
    {
        None = 0,
        Number,
        Datetime
    }

    public enum ReportParameterDisplayType
    {
        None = 0
    }

    public enum ReportParameterType
    {
        None = 0,
        DateRange,
        GroupBy
    }

    public enum ReportType
    {
        None = 0
    }

    public enum ResourceType
    {
        None = 0
    }

    public enum StaffDisplayType
    {
        None = 0
    }

    public enum SystemDecimalPlaces
    {
        None = 0
    }

    public enum TaxBasisType
    {
        None = 0
    }

    public enum TaxModeType
    {
        None = 0
    }

    public enum TemplateTypes
    {
        None = 0
    }
}
