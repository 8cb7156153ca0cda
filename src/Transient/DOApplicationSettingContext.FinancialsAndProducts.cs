/*
 * Exposes email, SMS, financial, display-format and product settings as typed properties over one
 * keyed setting store on the settings context. Each getter passes a dotted key such as
 * "Financials.TaxRegion" and the wanted type to GetApplicationSettingValue, then casts the
 * returned object to the property type. Each setter first reads the stored value again and returns
 * with no side effects when it equals the incoming value. Otherwise it writes through
 * SetApplicationSettingValue and then raises NotifyPropertyChanged with an event-args field kept
 * for that property. The mask and grid-format properties are read-only strings, rebuilt on every
 * read from the "System.DecimalPlaces" setting, except the date format, which is fixed.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Mellelix.DataObjects;
using Mellelix.CommonUtilities;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Transient
{
    public partial class DOApplicationSettingContext: DOBase
    {

        #region

        /// <summary>
        /// Of the properties in this part, only the five Email ones carry [DataMember]; the SMS,
        /// financial, format and product properties below have no member attribute here. This one
        /// is backed by the key "Email.StatementAutoSendEnabled".
        /// </summary>
        [DataMember]
        public virtual bool Email_StatementAutoSendEnabled
        {
            // The object from the lookup is unboxed to bool. A null or a value of another type
            // therefore throws at this cast rather than reading as false.
            get
            {
                return (bool)GetApplicationSettingValue("Email.StatementAutoSendEnabled", typeof(bool));
            }

            // The guard makes assignment idempotent: setting true while the store already holds
            // true returns before any write, so listeners hear only about real changes.
            set
            {
                if ((bool)GetApplicationSettingValue("Email.StatementAutoSendEnabled", typeof(bool)) == value)
                    return;

                // The store is written before the notification below, so a handler that reads this
                // property inside the change event already sees the new value.
                SetApplicationSettingValue("Email.StatementAutoSendEnabled", value);
                NotifyPropertyChanged(email_StatementAutoSendEnabledEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// Keyed by "Email.PackingSlipAutoSendEnabled". The key string is the only link between
        /// this property and the stored value, so it must match exactly wherever the same setting
        /// is read or written.
        /// </summary>
        [DataMember]
        public virtual bool Email_PackingSlipAutoSendEnabled
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.PackingSlipAutoSendEnabled", typeof(bool));
            }

            set
            {
                // Like every setter here, this calls GetApplicationSettingValue directly instead
                // of going through the virtual getter. An override of the getter in a derived type
                // therefore does not change what this equality check compares against.
                if ((bool)GetApplicationSettingValue("Email.PackingSlipAutoSendEnabled", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Email.PackingSlipAutoSendEnabled", value);
                NotifyPropertyChanged(email_PackingSlipAutoSendEnabledEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// Keyed by "Email.PuchaseOrderAutoSendEnabled", spelled the same way as the property.
        /// Renaming either the key or the property without the other would point this property at a
        /// different key.
        /// </summary>
        [DataMember]
        public virtual bool Email_PuchaseOrderAutoSendEnabled
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.PuchaseOrderAutoSendEnabled", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Email.PuchaseOrderAutoSendEnabled", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Email.PuchaseOrderAutoSendEnabled", value);
                // The event-args object comes from a field and is passed on every change of this
                // property, so no new args object is built per assignment.
                NotifyPropertyChanged(email_PuchaseOrderAutoSendEnabledEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// Keyed by "Email.RemittanceAdviceAutoSendEnabled". False is a real stored value:
        /// assigning false over true writes and notifies, while assigning false over false does
        /// nothing.
        /// </summary>
        [DataMember]
        public virtual bool Email_RemittanceAdviceAutoSendEnabled
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.RemittanceAdviceAutoSendEnabled", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Email.RemittanceAdviceAutoSendEnabled", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Email.RemittanceAdviceAutoSendEnabled", value);
                NotifyPropertyChanged(email_RemittanceAdviceAutoSendEnabledEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// Keyed by "Email.LettersAutoSendEnabled", with the same read, compare, write and notify
        /// order as the other Email switches.
        /// </summary>
        [DataMember]
        public virtual bool Email_LettersAutoSendEnabled
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.LettersAutoSendEnabled", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Email.LettersAutoSendEnabled", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Email.LettersAutoSendEnabled", value);
                NotifyPropertyChanged(email_LettersAutoSendEnabledEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// This is the first SMS setting and has no [DataMember], unlike the Email properties
        /// above. It reads and writes "Sms.LogSentMessages" as a bool.
        /// </summary>
        public virtual bool Sms_LogSentMessages
        {
            get
            {
                return (bool)GetApplicationSettingValue("Sms.LogSentMessages", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Sms.LogSentMessages", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Sms.LogSentMessages", value);
                NotifyPropertyChanged(_smsLogSentMessagesEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// Stored as an int under "Sms.LogStickyDayNumber". The setter applies no range check, so
        /// zero or negative numbers are written exactly as given.
        /// </summary>
        public virtual int Sms_LogStickyDayNumber
        {
            get
            {
                return (int)GetApplicationSettingValue("Sms.LogStickyDayNumber", typeof(int));
            }

            set
            {
                // Int equality is exact. For example, assigning 7 when 7 is stored returns here,
                // while assigning 8 writes 8 and raises the change event.
                if ((int)GetApplicationSettingValue("Sms.LogStickyDayNumber", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Sms.LogStickyDayNumber", value);
                NotifyPropertyChanged(_smsLogStickyDayNumberEventArgs);
            }
        }


        #endregion


        #region

        /// <summary>
        /// String settings use a reference cast, so a null from the lookup comes back as null
        /// rather than throwing, unlike the bool and int properties.
        /// </summary>
        public virtual string Sms_GlobalSenderID
        {
            get
            {
                return (string)GetApplicationSettingValue("Sms.GlobalSenderID", typeof(string));
            }

            set
            {
                // The == here is string value equality, so an equal string built separately still
                // counts as unchanged. Null over null also returns early, but an empty string over
                // null is written, because "" and null are not equal.
                if ((string)GetApplicationSettingValue("Sms.GlobalSenderID", typeof(string)) == value)
                    return;

                SetApplicationSettingValue("Sms.GlobalSenderID", value);
                NotifyPropertyChanged(_smsGlobalSenderIDEventArgs);
            }
        }


        #endregion

        #region

        /// <summary>
        /// Keyed by "Sms.GlobalUsername". The value goes to the store exactly as assigned, with no
        /// trimming or validation, so null and empty strings are stored too.
        /// </summary>
        public virtual string Sms_GlobalUsername
        {
            get
            {
                return (string)GetApplicationSettingValue("Sms.GlobalUsername", typeof(string));
            }

            set
            {
                if ((string)GetApplicationSettingValue("Sms.GlobalUsername", typeof(string)) == value)
                    return;

                SetApplicationSettingValue("Sms.GlobalUsername", value);
                NotifyPropertyChanged(_smsGlobalUsernameEventArgs);
            }
        }


        #endregion

        #region

        /// <summary>
        /// Keyed by "Sms.GlobalPassword" and handled like the other string settings: the same
        /// equality guard, then the value is passed unchanged to SetApplicationSettingValue and the
        /// change event is raised.
        /// </summary>
        public virtual string Sms_GlobalPassword
        {
            get
            {
                return (string)GetApplicationSettingValue("Sms.GlobalPassword", typeof(string));
            }

            set
            {
                if ((string)GetApplicationSettingValue("Sms.GlobalPassword", typeof(string)) == value)
                    return;

                SetApplicationSettingValue("Sms.GlobalPassword", value);
                NotifyPropertyChanged(_smsGlobalPasswordEventArgs);
            }
        }


        #endregion


        #region FINANCIAL SETTINGS
        #region Financials_RevalueForeignCurrency

        /// <summary>
        /// This financial setting is held as a string under "Financials.RevalueForeignCurrency",
        /// not as a bool or enum, so callers interpret its content. Unlike the Email and SMS
        /// properties it is not virtual, so a derived type cannot override it.
        /// </summary>
        public string Financials_RevalueForeignCurrency
        {
            get
            {
                return (string)GetApplicationSettingValue("Financials.RevalueForeignCurrency", typeof(string));
            }

            set
            {
                if ((string)GetApplicationSettingValue("Financials.RevalueForeignCurrency", typeof(string)) == value)
                    return;

                SetApplicationSettingValue("Financials.RevalueForeignCurrency", value);
                NotifyPropertyChanged(_fin_revalueForCurrEventArgs);
            }
        }


        #endregion
        #region Financial_BranchesActive

        /// <summary>
        /// Bool stored under "Financials.BranchesActive". The getter casts without a fallback, so
        /// the setting must be present in the store as a bool for reads to succeed.
        /// </summary>
        public bool Financials_BranchesActive
        {
            get
            {
                return (bool)GetApplicationSettingValue("Financials.BranchesActive", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Financials.BranchesActive", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Financials.BranchesActive", value);
                NotifyPropertyChanged(_system_branchesActiveEventArgs);
            }
        }


        #endregion 
        #region Financial_TaxBasis

        /// <summary>
        /// The second argument tells GetApplicationSettingValue which type to produce, and the cast
        /// to TaxBasisType relies on the returned object matching it.
        /// </summary>
        public Mellelix.CommonUtilities.TaxBasisType Financials_TaxBasis
        {
            get
            {
                return (Mellelix.CommonUtilities.TaxBasisType)GetApplicationSettingValue("Financials.TaxBasis", typeof(Mellelix.CommonUtilities.TaxBasisType));
            }

            set
            {
                // Enum equality compares the underlying values, so reassigning the member that is
                // already stored returns here without writing.
                if ((Mellelix.CommonUtilities.TaxBasisType)GetApplicationSettingValue("Financials.TaxBasis", typeof(Mellelix.CommonUtilities.TaxBasisType)) == value)
                    return;

                SetApplicationSettingValue("Financials.TaxBasis", value);
                NotifyPropertyChanged(_fin_taxBasisTypeEventArgs);
            }
        }


        #endregion 
        #region Financial_TaxName

        /// <summary>
        /// Text stored under "Financials.TaxName". The same string rules apply as for the SMS
        /// strings: value equality, and null and empty kept distinct.
        /// </summary>
        public string Financials_TaxName
        {
            get
            {
                return (string)GetApplicationSettingValue("Financials.TaxName", typeof(string));
            }

            set
            {
                if ((string)GetApplicationSettingValue("Financials.TaxName", typeof(string)) == value)
                    return;

                SetApplicationSettingValue("Financials.TaxName", value);
                NotifyPropertyChanged(_fin_taxNameTypeEventArgs);
            }
        }


        #endregion
        #region Financial_TaxRegion

        /// <summary>
        /// Plain int under "Financials.TaxRegion", with no enum conversion or range check, so any
        /// integer assigned reaches the store.
        /// </summary>
        public int Financials_TaxRegion
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.TaxRegion", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.TaxRegion", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.TaxRegion", value);
                NotifyPropertyChanged(_fin_taxRegionTypeEventArgs);
            }
        }


        #endregion

        #region Financial_CtlLnkTaxIncome

        /// <summary>
        /// The CtlLnk properties from here on each map one int to one key, and differ only in that
        /// key and in their event-args field. Zero is written and compared like any other number.
        /// </summary>
        public int Financials_CtlLnkTaxIncome
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkTaxIncome", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkTaxIncome", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkTaxIncome", value);
                NotifyPropertyChanged(_fin_taxIncomeEventArgs);
            }
        }


        #endregion
        #region Financial_CtlLnkTaxExpense

        /// <summary>
        /// Int under "Financials.CtlLnkTaxExpense". It is read and guarded independently of the
        /// other tax CtlLnk values.
        /// </summary>
        public int Financials_CtlLnkTaxExpense
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkTaxExpense", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkTaxExpense", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkTaxExpense", value);
                NotifyPropertyChanged(_fin_taxExpenseEventArgs);
            }
        }


        #endregion
        #region Financial_CtlLnkTaxPayment

        /// <summary>
        /// Int under "Financials.CtlLnkTaxPayment". The change event is raised only when the stored
        /// number actually differs.
        /// </summary>
        public int Financials_CtlLnkTaxPayment
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkTaxPayment", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkTaxPayment", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkTaxPayment", value);
                NotifyPropertyChanged(_fin_taxPaymentEventArgs);
            }
        }


        #endregion
        #region Financial_CtlLnkTaxCustom

        /// <summary>
        /// Int under "Financials.CtlLnkTaxCustom". As with the rest of the group, a null from the
        /// lookup throws at the unboxing cast.
        /// </summary>
        public int Financials_CtlLnkTaxCustom
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkTaxCustom", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkTaxCustom", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkTaxCustom", value);
                NotifyPropertyChanged(_fin_taxCustomEventArgs);
            }
        }


        #endregion


        // financials controls
        #region Financials_CtlLnkRounding

        public int Financials_CtlLnkRounding
        {
            // Reads "Financials.CtlLnkRounding". A null from the lookup surfaces as an exception
            // at this cast rather than as zero.
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkRounding", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkRounding", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkRounding", value);
                NotifyPropertyChanged(_fin_CtlLnkRoundingEventArgs);
            }
        }


        #endregion


        #region Financials_CtlLnk_DefaultSales

        /// <summary>
        /// Int under "Financials.CtlLnkDefaultSales". Like the other CtlLnk members it is not
        /// virtual, so derived types cannot override it.
        /// </summary>
        public int Financials_CtlLnkDefaultSales
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkDefaultSales", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkDefaultSales", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkDefaultSales", value);
                NotifyPropertyChanged(_fin_defaultSalesEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_DefaultPurchases

        /// <summary>
        /// Int under "Financials.CtlLnkDefaultPurchases", with the same compare-then-write setter.
        /// </summary>
        public int Financials_CtlLnkDefaultPurchases
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkDefaultPurchases", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkDefaultPurchases", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkDefaultPurchases", value);
                NotifyPropertyChanged(_fin_defaultPurchasesEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_DefaultClosingStock

        /// <summary>
        /// Int under "Financials.CtlLnkDefaultClosingStock". Assigning the stored number is a no-op
        /// with no event.
        /// </summary>
        public int Financials_CtlLnkDefaultClosingStock
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkDefaultClosingStock", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkDefaultClosingStock", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkDefaultClosingStock", value);
                NotifyPropertyChanged(_fin_defaultClosingStockEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_TradeInSales

        /// <summary>
        /// Int under "Financials.CtlLnkTradeInSales". Its separate event-args field lets listeners
        /// tell this change apart from the trade-in purchases one below.
        /// </summary>
        public int Financials_CtlLnkTradeInSales
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkTradeInSales", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkTradeInSales", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkTradeInSales", value);
                NotifyPropertyChanged(_fin_TradeInSalesEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_TradeInPurchases

        /// <summary>
        /// Int under "Financials.CtlLnkTradeInPurchases". Nothing here keeps it in step with the
        /// trade-in sales value.
        /// </summary>
        public int Financials_CtlLnkTradeInPurchases
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkTradeInPurchases", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkTradeInPurchases", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkTradeInPurchases", value);
                NotifyPropertyChanged(_fin_TradeInPurchasesEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_CustomerControl

        /// <summary>
        /// Int under "Financials.CtlLnkCustomerControl", with the same read, guard, write and
        /// notify order.
        /// </summary>
        public int Financials_CtlLnkCustomerControl
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkCustomerControl", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkCustomerControl", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkCustomerControl", value);
                NotifyPropertyChanged(_fin_customerControlEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_CustomerDiscounts

        /// <summary>
        /// Int under "Financials.CtlLnkCustomerDiscounts". No check ties it to the customer control
        /// value above.
        /// </summary>
        public int Financials_CtlLnkCustomerDiscounts
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkCustomerDiscounts", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkCustomerDiscounts", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkCustomerDiscounts", value);
                NotifyPropertyChanged(_fin_CustomerDiscountsEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_FinanceCharges

        /// <summary>
        /// Int under "Financials.CtlLnkFinanceCharges", written only when it differs from the
        /// stored number.
        /// </summary>
        public int Financials_CtlLnkFinanceCharges
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkFinanceCharges", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkFinanceCharges", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkFinanceCharges", value);
                NotifyPropertyChanged(_fin_FinanceChargesEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_FreightInward

        /// <summary>
        /// Int under "Financials.CtlLnkFreightInward". The inward and outward freight values are
        /// stored and notified separately.
        /// </summary>
        public int Financials_CtlLnkFreightInward
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkFreightInward", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkFreightInward", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkFreightInward", value);
                NotifyPropertyChanged(_fin_FreightInwardEventArgs);
            }
        }


        #endregion 
        #region Financials_CtlLnk_FreightOutward

        /// <summary>
        /// Int under "Financials.CtlLnkFreightOutward", with the same pattern as the inward one
        /// above.
        /// </summary>
        public int Financials_CtlLnkFreightOutward
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkFreightOutward", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkFreightOutward", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkFreightOutward", value);
                NotifyPropertyChanged(_fin_FreightOutwardEventArgs);
            }
        }


        #endregion     
        #region Financials_CtlLnk_BankRevaluation

        /// <summary>
        /// The key is "Financials.CtlLnkBankRevaluations", with a trailing s that the property name
        /// lacks, so any reads or writes of this setting by key must use that spelling. This one is
        /// virtual, unlike its CtlLnk neighbours.
        /// </summary>
        public virtual int Financials_CtlLnkBankRevaluation
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.CtlLnkBankRevaluations", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.CtlLnkBankRevaluations", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.CtlLnkBankRevaluations", value);
                NotifyPropertyChanged(_finCtlLinkBankRevaluationEventArgs);
            }
        }


        #endregion

        #region Budget No decimals

        /// <summary>
        /// Bool under "Financials.BudgetsNoDecimals". It is only stored and notified here; nothing
        /// in this part applies it to any format string.
        /// </summary>
        public bool Financials_BudgetsNoDecimals
        {
            get
            {
                return (bool)GetApplicationSettingValue("Financials.BudgetsNoDecimals", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Financials.BudgetsNoDecimals", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Financials.BudgetsNoDecimals", value);
                NotifyPropertyChanged(_financials_budgetNoDecimalEventArgs);
            }
        }


        #endregion

        #region Cashbook_ShowQuantityAndUnits

        /// <summary>
        /// The key carries the "System." prefix ("System.CashbookShowQuantityAndUnits") even though
        /// the property name starts with Cashbook_, so the key, not the property name, decides
        /// where the value lives in the store.
        /// </summary>
        public bool Cashbook_ShowQuantityAndUnits
        {
            get
            {
                return (bool)GetApplicationSettingValue("System.CashbookShowQuantityAndUnits", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("System.CashbookShowQuantityAndUnits", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("System.CashbookShowQuantityAndUnits", value);
                // The args field for this change has no EventArgs suffix, unlike most here; it is
                // still passed straight to NotifyPropertyChanged.
                NotifyPropertyChanged(_cashbook_showQuantityAndUnits);
            }
        }


        #endregion

        #region Cashbook_ShowRegionColumn

        /// <summary>
        /// Also stored under the "System." prefix, as "System.CashbookShowRegionColumn", and
        /// independent of the quantity-and-units switch above.
        /// </summary>
        public bool Cashbook_ShowRegionColumn
        {
            get
            {
                return (bool)GetApplicationSettingValue("System.CashbookShowRegionColumn", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("System.CashbookShowRegionColumn", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("System.CashbookShowRegionColumn", value);
                NotifyPropertyChanged(_cashbook_showRegionColumn);
            }
        }


        #endregion 
        #region Financials_DefaultTaxGroup

        /// <summary>
        /// Integer used to store the default tax group ID.
        /// </summary>
        public int Financials_DefaultTaxGroup
        {
            // Reads "Financials.DefaultTaxGroup" as an int. No lookup checks that the number
            // refers to an existing group.
            get
            {
                return (int)GetApplicationSettingValue("Financials.DefaultTaxGroup", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.DefaultTaxGroup", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.DefaultTaxGroup", value);
                NotifyPropertyChanged(_financialsDefaultTaxGroupEventArgs);
            }
        }


        #endregion         
        #region Financials_TaxReturnFrequency

        /// <summary>
        /// Enum stored under "Financials.TaxReturnFrequency". The type argument and the cast must
        /// name the same enum for the read to succeed.
        /// </summary>
        public virtual Mellelix.CommonUtilities.FinTaxReturnFrequency Financials_TaxReturnFrequency
        {
            get
            {
                return (Mellelix.CommonUtilities.FinTaxReturnFrequency)GetApplicationSettingValue("Financials.TaxReturnFrequency", typeof(Mellelix.CommonUtilities.FinTaxReturnFrequency));
            }

            set
            {
                if ((Mellelix.CommonUtilities.FinTaxReturnFrequency)GetApplicationSettingValue("Financials.TaxReturnFrequency", typeof(Mellelix.CommonUtilities.FinTaxReturnFrequency)) == value)
                    return;

                SetApplicationSettingValue("Financials.TaxReturnFrequency", value);
                NotifyPropertyChanged(_financialsTaxReturnFrequencyEventArgs);
            }
        }


        #endregion 
        #region Financials_LastTaxCloseOff

        /// <summary>
        /// DateTime under "Financials.LastTaxCloseOff". DateTime is a value type, so a null from
        /// the lookup throws at the cast.
        /// </summary>
        public virtual DateTime Financials_LastTaxCloseOff
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("Financials.LastTaxCloseOff", typeof(DateTime));
            }

            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same clock
                // reading with a different Kind therefore counts as unchanged and is not written.
                if ((DateTime)GetApplicationSettingValue("Financials.LastTaxCloseOff", typeof(DateTime)) == value)
                    return;

                SetApplicationSettingValue("Financials.LastTaxCloseOff", value);
                NotifyPropertyChanged(_financialsLastTaxCloseOffEventArgs);
            }
        }


        #endregion         
        #region Financials_YearsToKeepData

        /// <summary>
        /// Int under "Financials.YearsToKeepData". The setter accepts zero and negative numbers,
        /// since no bound is checked.
        /// </summary>
        public virtual int Financials_YearsToKeepData
        {
            get
            {
                return (int)GetApplicationSettingValue("Financials.YearsToKeepData", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Financials.YearsToKeepData", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Financials.YearsToKeepData", value);
                NotifyPropertyChanged(_financialYearsToKeepDataEventArgs);
            }
        }


        #endregion

        #endregion Financials


        #region

        /// <summary>
        /// Builds a standard .NET numeric format by putting "n" in front of the stored
        /// decimal-places text. For example, if "System.DecimalPlaces" holds "2" the mask is "n2",
        /// which shows 1234.5 as 1,234.50 in an en-US culture.
        /// </summary>
        public string NumericMask
        {
            get
            {
                // The setting is read as a string and concatenated, not parsed. A null from the
                // lookup yields just "n", which falls back to the culture's default number of
                // decimals.
                return "n" + (string)GetApplicationSettingValue("System.DecimalPlaces", typeof(string));
            }
        }


        /// <summary>
        /// Same scheme with the "p" percent specifier, which multiplies by 100. With "2" stored,
        /// 0.125 is shown as 12.50 with a percent sign.
        /// </summary>
        public string PercentageMask
        {
            get
            {
                return "p" + (string)GetApplicationSettingValue("System.DecimalPlaces", typeof(string));
            }
        }


        /// <summary>
        /// The "c" specifier adds the current culture's currency symbol and layout. With "2"
        /// stored, the mask is "c2".
        /// </summary>
        public string CurrencyMask
        {
            get
            {
                return "c" + (string)GetApplicationSettingValue("System.DecimalPlaces", typeof(string));
            }
        }


        /// <summary>
        /// Wraps NumericMask as a composite-format placeholder for string.Format-style use. With
        /// "2" stored it yields "{0:n2}", and the value is re-read from the store on every access.
        /// </summary>
        public string GridNumericFormat
        {
            get
            {
                return "{0:" + NumericMask + "}";
            }
        }


        /// <summary>
        /// Gives "{0:p2}" when the decimal-places setting is "2", following any change to that
        /// setting with no notification of its own.
        /// </summary>
        public string GridPercentageFormat
        {
            get
            {
                return "{0:" + PercentageMask + "}";
            }
        }


        /// <summary>
        /// Gives "{0:c2}" when the decimal-places setting is "2". All three grid formats share that
        /// one setting.
        /// </summary>
        public string GridCurrencyFormat
        {
            get
            {
                return "{0:" + CurrencyMask + "}";
            }
        }


        /// <summary>
        /// Fixed day-month-year pattern that does not depend on any stored setting. In custom .NET
        /// formats the "/" is replaced by the current culture's date separator.
        /// </summary>
        public string GridDateFormat
        {
            get
            {
                return "{0:dd/MM/yyyy}";
            }
        }


        #endregion


        #region PRODUCT SETTINGS

        #region Product_CostingType

        /// <summary>
        /// Holds the costing type (weighted average or standard)
        /// </summary>
        public virtual Mellelix.CommonUtilities.ProductCostingType Products_CostingType
        {
            // Reads "Products.CostingType" and casts it to ProductCostingType. The setter below
            // compares enum values before writing.
            get
            {
                return (Mellelix.CommonUtilities.ProductCostingType)GetApplicationSettingValue("Products.CostingType", typeof(Mellelix.CommonUtilities.ProductCostingType));
            }

            set
            {
                if ((Mellelix.CommonUtilities.ProductCostingType)GetApplicationSettingValue("Products.CostingType", typeof(Mellelix.CommonUtilities.ProductCostingType)) == value)
                    return;

                SetApplicationSettingValue("Products.CostingType", value);
                NotifyPropertyChanged(_products_costingTypeEventArgs);
            }
        }


        #endregion 
        #region Products_QuantityDecimals

        /// <summary>
        /// Products Quantity Decimal Places.
        /// </summary>
        public virtual Mellelix.CommonUtilities.SystemDecimalPlaces Products_QuantityDecimals
        {
            // The stored key is "Products.QuantitiesDecimals", with "Quantities" plural unlike the
            // property name, so lookups by key must use that spelling.
            get
            {
                return (Mellelix.CommonUtilities.SystemDecimalPlaces)GetApplicationSettingValue("Products.QuantitiesDecimals", typeof(Mellelix.CommonUtilities.SystemDecimalPlaces));
            }

            set
            {
                if ((Mellelix.CommonUtilities.SystemDecimalPlaces)GetApplicationSettingValue("Products.QuantitiesDecimals", typeof(Mellelix.CommonUtilities.SystemDecimalPlaces)) == value)
                    return;

                SetApplicationSettingValue("Products.QuantitiesDecimals", value);
                NotifyPropertyChanged(_productsQuantityDecimalsEventArgs);
            }
        }


        #endregion 
        #region Products_RateDecimals

        /// <summary>
        /// Products Rate Decimal Places.
        /// </summary>
        public virtual Mellelix.CommonUtilities.SystemDecimalPlaces Products_RateDecimals
        {
            // Also keyed in plural form, as "Products.RatesDecimals". It is stored separately from
            // the quantity decimals above.
            get
            {
                return (Mellelix.CommonUtilities.SystemDecimalPlaces)GetApplicationSettingValue("Products.RatesDecimals", typeof(Mellelix.CommonUtilities.SystemDecimalPlaces));
            }

            set
            {
                if ((Mellelix.CommonUtilities.SystemDecimalPlaces)GetApplicationSettingValue("Products.RatesDecimals", typeof(Mellelix.CommonUtilities.SystemDecimalPlaces)) == value)
                    return;

                SetApplicationSettingValue("Products.RatesDecimals", value);
                NotifyPropertyChanged(_productsRateDecimalsEventArgs);
            }
        }


        #endregion 
        #region Products_SellingPriceTaxType

        /// <summary>
        /// Selling price tax type.
        /// </summary>
        public virtual Mellelix.CommonUtilities.TaxModeType Products_SellingPriceTaxType
        {
            // The key here is "Products.DefaultSellingTaxPriceType", which differs in wording from
            // the property name, and the value is cast to TaxModeType.
            get
            {
                return (Mellelix.CommonUtilities.TaxModeType)GetApplicationSettingValue("Products.DefaultSellingTaxPriceType", typeof(Mellelix.CommonUtilities.TaxModeType));
            }

            set
            {
                if ((Mellelix.CommonUtilities.TaxModeType)GetApplicationSettingValue("Products.DefaultSellingTaxPriceType", typeof(Mellelix.CommonUtilities.TaxModeType)) == value)
                    return;

                SetApplicationSettingValue("Products.DefaultSellingTaxPriceType", value);
                NotifyPropertyChanged(_sellingPriceTaxTypeEventArgs);
            }
        }


        #endregion 
        #region Products_DefaultInvoiceQuantity

        /// <summary>
        /// Default quantity when creating a sales
        /// invoice or sales credit.
        /// </summary>
        public virtual double Products_DefaultInvoiceQuantity
        {
            // Double under "Products.DefaultInvoiceQuantity". The setter does not check for zero
            // or negative quantities.
            get
            {
                return (double)GetApplicationSettingValue("Products.DefaultInvoiceQuantity", typeof(double));
            }

            set
            {
                // Double equality is exact. A value that is arithmetically close but not
                // identical, such as 0.1 + 0.2 against 0.3, is written and notified. NaN never
                // equals itself, so assigning NaN always writes.
                if ((double)GetApplicationSettingValue("Products.DefaultInvoiceQuantity", typeof(double)) == value)
                    return;

                SetApplicationSettingValue("Products.DefaultInvoiceQuantity", value);
                NotifyPropertyChanged(_defaultInvoiceQuantityEventArgs);
            }
        }


        #endregion 
        #region Products_DefaultOrdersQuantity

        /// <summary>
        /// Default quantity when creating an order.
        /// </summary>
        public virtual double Products_DefaultOrdersQuantity
        {
            // Double under "Products.DefaultOrdersQuantity", kept separately from the invoice
            // default above, with the same exact-equality guard.
            get
            {
                return (double)GetApplicationSettingValue("Products.DefaultOrdersQuantity", typeof(double));
            }

            set
            {
                if ((double)GetApplicationSettingValue("Products.DefaultOrdersQuantity", typeof(double)) == value)
                    return;

                SetApplicationSettingValue("Products.DefaultOrdersQuantity", value);
                NotifyPropertyChanged(_defaultOrdersQuantityEventArgs);
            }
        }


        #endregion 
        #region Products_ScheduleBarcodes

        /// <summary>
        /// Enables barcode scanning in Schedule labeling.
        /// </summary>
        public virtual bool Products_ScheduleBarcodes
        {
            // Bool under "Products.ScheduleBarcodes", written and notified only when it flips.
            get
            {
                return (bool)GetApplicationSettingValue("Products.ScheduleBarcodes", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.ScheduleBarcodes", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.ScheduleBarcodes", value);
                NotifyPropertyChanged(_productsScheduleBarcodesEventArgs);
            }
        }


        #endregion 
        #region Products_UpdateLatestCost

        /// <summary>
        /// Holds whether the latest cost is updated.
        /// </summary>
        public virtual bool Products_UpdateLatestCost
        {
            // Bool under "Products.UpdateLatestCost". Acting on it is left to other code; this
            // part only stores and signals it.
            get
            {
                return (bool)GetApplicationSettingValue("Products.UpdateLatestCost", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.UpdateLatestCost", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.UpdateLatestCost", value);
                NotifyPropertyChanged(_productsUpdateLatestCostEventArgs);
            }
        }


        #endregion 
        #region Gen_WarnInsufficientStock

        /// <summary>
        /// Holds if ok button will warn that no enough stock is available
        /// </summary>
        public virtual bool Products_WarnInsufficientStock
        {
            // Bool under "Products.WarnInsufficientStock". Neither this setter nor the one for the
            // "All" setting below reads or changes the other, so the two can hold any combination.
            get
            {
                return (bool)GetApplicationSettingValue("Products.WarnInsufficientStock", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.WarnInsufficientStock", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.WarnInsufficientStock", value);
                NotifyPropertyChanged(_warnInsufficientStockEventArgs);
            }
        }


        #endregion 
        #region Products_WarnInsufficientStockAll

        /// <summary>
        /// Holds if transaction will fail if no stock is available for items
        /// </summary>
        public virtual bool Products_WarnInsufficientStockAll
        {
            // Separate key "Products.WarnInsufficientStockAll" with its own event-args field.
            // Listeners for the setting above are not informed when this one changes.
            get
            {
                return (bool)GetApplicationSettingValue("Products.WarnInsufficientStockAll", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.WarnInsufficientStockAll", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.WarnInsufficientStockAll", value);
                NotifyPropertyChanged(_warnInsufficientStockAllEventArgs);
            }
        }


        #endregion 
        #region Products_ManualSalesAffectSalesAnalysis

        /// <summary>
        /// Holds if manual invoice/credit will affect sales analysis
        /// </summary>
        public virtual bool Products_ManualSalesAffectSalesAnalysis
        {
            // Bool under "Products.ManualSalesAffectSalesAnalysis", with the same
            // compare-then-write setter.
            get
            {
                return (bool)GetApplicationSettingValue("Products.ManualSalesAffectSalesAnalysis", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.ManualSalesAffectSalesAnalysis", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.ManualSalesAffectSalesAnalysis", value);
                NotifyPropertyChanged(_manualSalesAffectSalesAnalysisEventArgs);
            }
        }


        #endregion 
        #region Products_AllowStockOverwrite

        /// <summary>
        /// Allows stock to overwrite warehouse when order is deposited or invoiced
        /// </summary>
        public virtual bool Products_AllowStockOverwrite
        {
            // Bool under "Products.AllowStockOverwrite". A change is signalled only after the new
            // value is in the store.
            get
            {
                return (bool)GetApplicationSettingValue("Products.AllowStockOverwrite", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.AllowStockOverwrite", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.AllowStockOverwrite", value);
                NotifyPropertyChanged(_allowStockOverwriteEventArgs);
            }
        }


        #endregion 
        #region Products_RequireClosingInventoryAccount

        /// <summary>
        /// Holds if closing inventory account field is required when
        /// creating a new product. Until users are happy with
        /// the creation of new account numbers that represent
        /// the individual products.
        /// </summary>
        public virtual bool Products_RequireClosingInventoryAccount
        {
            // Bool under "Products.RequireClosingInventoryAccount". Nothing in this part enforces
            // the requirement; the property only stores and signals it.
            get
            {
                return (bool)GetApplicationSettingValue("Products.RequireClosingInventoryAccount", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.RequireClosingInventoryAccount", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.RequireClosingInventoryAccount", value);
                NotifyPropertyChanged(_products_RequireClosingInventoryAccountEventArgs);
            }
        }


        #endregion 
        #region Products_ConvertMmToMetres

        /// <summary>
        /// Holds if quantity needs to be displayed
        /// in meters or millimeters.
        /// </summary>
        public virtual bool Products_ConvertMmToMetres
        {
            // Bool under "Products.ConvertMmToMetres". Only the switch is stored here; no unit
            // conversion happens in this code.
            get
            {
                return (bool)GetApplicationSettingValue("Products.ConvertMmToMetres", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.ConvertMmToMetres", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.ConvertMmToMetres", value);
                NotifyPropertyChanged(_productsConvertMmToMetresEventArgs);

            }
        }


        #endregion 
        #region Products_WarnPricebookItems

        /// <summary>
        /// Holds if transactions show warn the user of items with pricebook settings in details list.
        /// </summary>
        public virtual bool Products_WarnPricebookItems
        {
            // Bool under "Products.WarnPricebookItems", read by casting with no default.
            get
            {
                return (bool)GetApplicationSettingValue("Products.WarnPricebookItems", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.WarnPricebookItems", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.WarnPricebookItems", value);
                NotifyPropertyChanged(_productsWarnPricebookItemsEventArgs);
            }
        }


        #endregion 
        #region Products_ActivatePricedBarcodes

        /// <summary>
        /// Holds if barcode scanning will use fixed quantity or extract from barcode.
        /// </summary>
        public virtual bool Products_ActivatePricedBarcodes
        {
            // Bool under "Products.ActivatePricedBarcodes". As with the other bools, a null from
            // the lookup throws at the cast.
            get
            {
                return (bool)GetApplicationSettingValue("Products.ActivatePricedBarcodes", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.ActivatePricedBarcodes", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.ActivatePricedBarcodes", value);
                NotifyPropertyChanged(_productsActivatePricedBarcodesEventArgs);
            }
        }


        #endregion 
        #region Products_ProductCodeAuto

        /// <summary>
        /// Holds if product code is automatically calculated
        /// </summary>
        public virtual bool Products_ProductCodeAuto
        {
            // Bool under "Products.ProductCodeAuto". Assigning the same value twice raises the
            // change event at most once.
            get
            {
                return (bool)GetApplicationSettingValue("Products.ProductCodeAuto", typeof(bool));
            }

            set
            {
                if ((bool)GetApplicationSettingValue("Products.ProductCodeAuto", typeof(bool)) == value)
                    return;

                SetApplicationSettingValue("Products.ProductCodeAuto", value);
                NotifyPropertyChanged(_productCodeAutoEventArgs);
            }
        }


        #endregion 
        #region Products_HistoryLength

        /// <summary>
        /// Holds number of proposed prices that are captured in pricing history.
        /// </summary>
        public virtual int Products_HistoryLength
        {
            // Int under "Products.HistoryLength". No lower or upper bound is applied, so zero or
            // negative counts are stored as assigned.
            get
            {
                return (int)GetApplicationSettingValue("Products.HistoryLength", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.HistoryLength", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.HistoryLength", value);
                NotifyPropertyChanged(_productsHistoryLengthEventArgs);
            }
        }


        #endregion 
        #region Gen_PriceHeading1

        /// <summary>
        /// Holds whether price description 1 is used.
        /// </summary>
        public virtual int Products_Price1
        {
            // Stored as an int under "Products.Price1", not as a bool, so any integer, not only 0
            // or 1, passes through the getter and setter unchanged.
            get
            {
                return (int)GetApplicationSettingValue("Products.Price1", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.Price1", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.Price1", value);
                NotifyPropertyChanged(_products_price1EventArgs);
            }
        }


        #endregion 
        #region Products_Price2

        /// <summary>
        /// Holds whether price description 2 is used.
        /// </summary>
        public virtual int Products_Price2
        {
            // Int under "Products.Price2". Each price slot has its own key and event-args field,
            // so changing one slot does not notify the others.
            get
            {
                return (int)GetApplicationSettingValue("Products.Price2", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.Price2", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.Price2", value);
                NotifyPropertyChanged(_product_price2EventArgs);
            }
        }


        #endregion 
        #region Products_Price3

        /// <summary>
        /// Holds whether price description 3 is used.
        /// </summary>
        public virtual int Products_Price3
        {
            // Int under "Products.Price3", using the same exact int comparison before writing.
            get
            {
                return (int)GetApplicationSettingValue("Products.Price3", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.Price3", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.Price3", value);
                NotifyPropertyChanged(_products_price3EventArgs);
            }
        }


        #endregion 
        #region Products_Price4

        /// <summary>
        /// Holds whether price description 4 is used.
        /// </summary>
        public virtual int Products_Price4
        {
            // Int under "Products.Price4". The change event fires only when the stored number
            // differs from the one assigned.
            get
            {
                return (int)GetApplicationSettingValue("Products.Price4", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.Price4", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.Price4", value);
                NotifyPropertyChanged(_products_price4EventArgs);
            }
        }


        #endregion 
        #region Products_Price5

        /// <summary>
        /// Holds whether price description 5 is used.
        /// </summary>
        public virtual int Products_Price5
        {
            // Int under "Products.Price5", read by unboxing the stored object with no fallback
            // value.
            get
            {
                return (int)GetApplicationSettingValue("Products.Price5", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.Price5", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.Price5", value);
                NotifyPropertyChanged(_products_price5EventArgs);
            }
        }


        #endregion 
        #region Products_Price6

        /// <summary>
        /// Holds whether price description 6 is used.
        /// </summary>
        public virtual int Products_Price6
        {
            // Int under "Products.Price6", the last of the six price slots, each stored
            // independently.
            get
            {
                return (int)GetApplicationSettingValue("Products.Price6", typeof(int));
            }

            set
            {
                if ((int)GetApplicationSettingValue("Products.Price6", typeof(int)) == value)
                    return;

                SetApplicationSettingValue("Products.Price6", value);
                NotifyPropertyChanged(_products_price6EventArgs);
            }
        }


        #endregion


        #endregion
    }
}
