/*
 * Exposes the Customers group of application settings as typed properties, each tied to a fixed
 * dotted key such as "Customers.PrintInvoicesWhenPosting". Every getter fetches the value through
 * GetApplicationSettingValue, passing the expected type, and unboxes the result. Every setter
 * re-reads the stored value and returns early when it already matches; otherwise it writes through
 * SetApplicationSettingValue and then calls NotifyPropertyChanged with an event-args field named
 * for that setting. No values are held here: all state lives behind those two calls, and each
 * getter uses the same key literal as its own setter.
 */
using System;
using System.Xml.Serialization;

namespace Mellelix.DataObjects.Transient
{
    #region Data Object
    /// <summary>
    /// data object 'DOApplicationSettingContext'
    /// </summary>
    public partial class DOApplicationSettingContext : DOBase
    {
        #region Public Properties

        #region Customers
               
        /// <summary>
        /// Flag stored under "Customers.AllowInvoiceNumOverwrite". It is virtual, so a subclass can
        /// override the get and set. This property sets the pattern that every property below
        /// repeats.
        /// </summary>
        public virtual bool Customers_AllowInvoiceNumOverwrite
        {
            // The cast is an unboxing, so the stored object must be a boxed bool. A null or any
            // other type throws here instead of reading as false. Nothing is cached, so each read
            // goes back to the store.
            get { return (bool)GetApplicationSettingValue("Customers.AllowInvoiceNumOverwrite", typeof(bool)); }
            set
            {
                // Comparing with the stored value first makes assigning the current value a no-op.
                // Nothing is written and no notification fires. For example, setting true twice in
                // a row raises exactly one change event.
                if ((bool)GetApplicationSettingValue("Customers.AllowInvoiceNumOverwrite", typeof(bool)) == value) return;
                // The write happens before the notification. Handlers that read the property
                // during the event therefore see the new value, not the old one.
                SetApplicationSettingValue("Customers.AllowInvoiceNumOverwrite", value);
                NotifyPropertyChanged(_customersAllowInvoiceNumOverwriteEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.AllowRatesOverwrite". It follows the same read, compare, write and
        /// notify sequence as the invoice-number flag above.
        /// </summary>
        public virtual bool Customers_AllowRatesOverwrite
        {
            get { return (bool)GetApplicationSettingValue("Customers.AllowRatesOverwrite", typeof(bool)); }
            set
            {
                // The key literal here must stay identical to the getter's. If only one of them is
                // renamed, reads and writes would target different settings, and the early-return
                // check would compare against the wrong one.
                if ((bool)GetApplicationSettingValue("Customers.AllowRatesOverwrite", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.AllowRatesOverwrite", value);
                NotifyPropertyChanged(_customersAllowRatesOverwriteEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.WarnWhenSellingBelowCost". Here, as for most properties in this
        /// file, the key is the property name with the "Customers_" prefix replaced by
        /// "Customers.".
        /// </summary>
        public virtual bool Customers_WarnWhenSellingBelowCost
        {
            get { return (bool)GetApplicationSettingValue("Customers.WarnWhenSellingBelowCost", typeof(bool)); }
            set
            {
                // The equality test is on unboxed bools, so only a real change from true to false
                // or back reaches the write and the notification.
                if ((bool)GetApplicationSettingValue("Customers.WarnWhenSellingBelowCost", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.WarnWhenSellingBelowCost", value);
                NotifyPropertyChanged(_customersWarnWhenSellingBelowCostEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.AskForCostWhenNoCost". It is stored separately from the
        /// GL-accounts variant below, so each can be true or false on its own.
        /// </summary>
        public virtual bool Customers_AskForCostWhenNoCost
        {
            get { return (bool)GetApplicationSettingValue("Customers.AskForCostWhenNoCost", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.AskForCostWhenNoCost", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.AskForCostWhenNoCost", value);
                NotifyPropertyChanged(_customersAskForCostWhenNoCostEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.AskForCostWhenUsingGLAccounts". It is independent of
        /// Customers_AskForCostWhenNoCost, and setting one never touches the other's key.
        /// </summary>
        public virtual bool Customers_AskForCostWhenUsingGLAccounts
        {
            get { return (bool)GetApplicationSettingValue("Customers.AskForCostWhenUsingGLAccounts", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.AskForCostWhenUsingGLAccounts", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.AskForCostWhenUsingGLAccounts", value);
                NotifyPropertyChanged(_customersAskForCostWhenUsingGLAccountsEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.PlacePendingInvoicesOnHold". It has the same accessor shape, and a
        /// stored value that is not a bool would throw at the getter's cast.
        /// </summary>
        public virtual bool Customers_PlacePendingInvoicesOnHold
        {
            get { return (bool)GetApplicationSettingValue("Customers.PlacePendingInvoicesOnHold", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PlacePendingInvoicesOnHold", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PlacePendingInvoicesOnHold", value);
                NotifyPropertyChanged(_customersPlacePendingInvoicesOnHoldEventArgs);
            }
        }

        /// <summary>
        /// Flag for the saving step, under "Customers.PrintPackingSlipsWhenSaving". The posting
        /// step has its own key just below, so both flags can be on at once.
        /// </summary>
        public virtual bool Customers_PrintPackingSlipsWhenSaving
        {
            get { return (bool)GetApplicationSettingValue("Customers.PrintPackingSlipsWhenSaving", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PrintPackingSlipsWhenSaving", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PrintPackingSlipsWhenSaving", value);
                NotifyPropertyChanged(_customersPrintPackingSlipsWhenSavingEventArgs);
            }
        }

        /// <summary>
        /// Posting counterpart under "Customers.PrintPackingSlipsWhenPosting". Changing it raises
        /// only its own event-args field, not the saving flag's.
        /// </summary>
        public virtual bool Customers_PrintPackingSlipsWhenPosting
        {
            get { return (bool)GetApplicationSettingValue("Customers.PrintPackingSlipsWhenPosting", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PrintPackingSlipsWhenPosting", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PrintPackingSlipsWhenPosting", value);
                NotifyPropertyChanged(_customersPrintPackingSlipsWhenPostingEventArgs);
            }
        }

        /// <summary>
        /// Invoice printing on save, stored under "Customers.PrintInvoicesWhenSaving". It is
        /// separate from the packing-slip flags above.
        /// </summary>
        public virtual bool Customers_PrintInvoicesWhenSaving
        {
            get { return (bool)GetApplicationSettingValue("Customers.PrintInvoicesWhenSaving", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PrintInvoicesWhenSaving", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PrintInvoicesWhenSaving", value);
                NotifyPropertyChanged(_customersPrintInvoicesWhenSavingEventArgs);
            }
        }

        /// <summary>
        /// Invoice printing on post, stored under "Customers.PrintInvoicesWhenPosting". It pairs
        /// with the saving flag but is read and written on its own.
        /// </summary>
        public virtual bool Customers_PrintInvoicesWhenPosting
        {
            get { return (bool)GetApplicationSettingValue("Customers.PrintInvoicesWhenPosting", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PrintInvoicesWhenPosting", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PrintInvoicesWhenPosting", value);
                NotifyPropertyChanged(_customersPrintInvoicesWhenPostingEventArgs);
            }
        }

        /// <summary>
        /// Email counterpart of the packing-slip print flag for saving, under
        /// "Customers.EmailPackingSlipsWhenSaving". This file holds no email flag for invoices.
        /// </summary>
        public virtual bool Customers_EmailPackingSlipsWhenSaving
        {
            get { return (bool)GetApplicationSettingValue("Customers.EmailPackingSlipsWhenSaving", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.EmailPackingSlipsWhenSaving", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.EmailPackingSlipsWhenSaving", value);
                NotifyPropertyChanged(_customersEmailPackingSlipsWhenSavingEventArgs);
            }
        }

        /// <summary>
        /// Email counterpart for posting, under "Customers.EmailPackingSlipsWhenPosting". It is
        /// independent of the print flags, so printing and emailing can both be enabled.
        /// </summary>
        public virtual bool Customers_EmailPackingSlipsWhenPosting
        {
            get { return (bool)GetApplicationSettingValue("Customers.EmailPackingSlipsWhenPosting", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.EmailPackingSlipsWhenPosting", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.EmailPackingSlipsWhenPosting", value);
                NotifyPropertyChanged(_customersEmailPackingSlipsWhenPostingEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.SubtractTaxWhenInternationalCustomer". It is only a stored bool
        /// here, and how it is applied to tax is up to the code that reads it.
        /// </summary>
        public virtual bool Customers_SubtractTaxWhenInternationalCustomer
        {
            get { return (bool)GetApplicationSettingValue("Customers.SubtractTaxWhenInternationalCustomer", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.SubtractTaxWhenInternationalCustomer", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.SubtractTaxWhenInternationalCustomer", value);
                NotifyPropertyChanged(_customersSubtractTaxWhenInternationalCustomerEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.PromptForStaffCodeInvoiceQuotes". Getter and setter share this
        /// single key.
        /// </summary>
        public virtual bool Customers_PromptForStaffCodeInvoiceQuotes
        {
            get { return (bool)GetApplicationSettingValue("Customers.PromptForStaffCodeInvoiceQuotes", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PromptForStaffCodeInvoiceQuotes", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PromptForStaffCodeInvoiceQuotes", value);
                NotifyPropertyChanged(_customersPromptForStaffCodeInvoiceQuotesEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.PromptToOrderInsufficientStockSavePost". The event-args field
        /// passed on change is spelled differently from the property, so search by field name when
        /// tracing listeners.
        /// </summary>
        public virtual bool Customers_PromptToOrderInsufficientStockSavePost
        {
            get { return (bool)GetApplicationSettingValue("Customers.PromptToOrderInsufficientStockSavePost", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PromptToOrderInsufficientStockSavePost", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PromptToOrderInsufficientStockSavePost", value);
                NotifyPropertyChanged(_customersPromptToOrderInsufficeientStockSavePostEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.ShowLoyaltyInfoOnInvoices". The no-op check means repeated
        /// assignment of the same value stays silent.
        /// </summary>
        public virtual bool Customers_ShowLoyaltyInfoOnInvoices
        {
            get { return (bool)GetApplicationSettingValue("Customers.ShowLoyaltyInfoOnInvoices", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.ShowLoyaltyInfoOnInvoices", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.ShowLoyaltyInfoOnInvoices", value);
                NotifyPropertyChanged(_customersShowLoyaltyInfoOnInvoicesEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.CheckForDuplicateOrderNumWhenInvoicing". The backorder check below
        /// uses a different key, so the two can differ.
        /// </summary>
        public virtual bool Customers_CheckForDuplicateOrderNumWhenInvoicing
        {
            get { return (bool)GetApplicationSettingValue("Customers.CheckForDuplicateOrderNumWhenInvoicing", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.CheckForDuplicateOrderNumWhenInvoicing", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.CheckForDuplicateOrderNumWhenInvoicing", value);
                NotifyPropertyChanged(_customersCheckForDuplicateOrderNumWhenInvoicingEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.CheckForDuplicateOrderNumOnBackorders". It notifies with an
        /// event-args field whose name keeps the underscore after "customers".
        /// </summary>
        public virtual bool Customers_CheckForDuplicateOrderNumOnBackorders
        {
            get { return (bool)GetApplicationSettingValue("Customers.CheckForDuplicateOrderNumOnBackorders", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.CheckForDuplicateOrderNumOnBackorders", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.CheckForDuplicateOrderNumOnBackorders", value);
                NotifyPropertyChanged(_customers_CheckForDuplicateOrderNumOnBackordersEventArgs);
            }
        }

        /// <summary>
        /// The stored key ends in "Screens" while the property name ends in "Screen". Code or data
        /// that looks the setting up by key must use the plural form that both accessors use.
        /// </summary>
        public virtual bool Customers_ShowSellingUnitsOnInvoiceQuoteScreen
        {
            get { return (bool)GetApplicationSettingValue("Customers.ShowSellingUnitsOnInvoiceQuoteScreens", typeof(bool)); }
            set
            {
                // Same plural key as the getter, so the equality check and the write act on the
                // same stored entry.
                if ((bool)GetApplicationSettingValue("Customers.ShowSellingUnitsOnInvoiceQuoteScreens", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.ShowSellingUnitsOnInvoiceQuoteScreens", value);
                NotifyPropertyChanged(_customersShowSellingUnitsOnInvoiceQuoteScreenEventArgs);
            }
        }

        /// <summary>
        /// Packing-slip variant, under "Customers.ShowKitsetBuildupOnPackingSlips". It is stored
        /// separately from the invoice variant that follows.
        /// </summary>
        public virtual bool Customers_ShowKitsetBuildupOnPackingSlips
        {
            get { return (bool)GetApplicationSettingValue("Customers.ShowKitsetBuildupOnPackingSlips", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.ShowKitsetBuildupOnPackingSlips", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.ShowKitsetBuildupOnPackingSlips", value);
                NotifyPropertyChanged(_customersShowKitsetBuildupOnPackingSlipsEventArgs);
            }
        }

        /// <summary>
        /// Invoice variant, under "Customers.ShowKitsetBuildupOnInvoices". Changing it does not
        /// raise the packing-slip property's notification.
        /// </summary>
        public virtual bool Customers_ShowKitsetBuildupOnInvoices
        {
            get { return (bool)GetApplicationSettingValue("Customers.ShowKitsetBuildupOnInvoices", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.ShowKitsetBuildupOnInvoices", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.ShowKitsetBuildupOnInvoices", value);
                NotifyPropertyChanged(_customers_ShowKitsetBuildupOnInvoicesEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.PromptForItemDetailWhenPostingInvoice". It uses the same read,
        /// compare, write and notify order as the other flags.
        /// </summary>
        public virtual bool Customers_PromptForItemDetailWhenPostingInvoice
        {
            get { return (bool)GetApplicationSettingValue("Customers.PromptForItemDetailWhenPostingInvoice", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PromptForItemDetailWhenPostingInvoice", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PromptForItemDetailWhenPostingInvoice", value);
                NotifyPropertyChanged(_customers_PromptForItemDetailWhenPostingInvoiceEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.PromptToLoadIndividualComponentsOnInvoice". The getter throws if
        /// the stored object is not a boxed bool.
        /// </summary>
        public virtual bool Customers_PromptToLoadIndividualComponentsOnInvoice
        {
            get { return (bool)GetApplicationSettingValue("Customers.PromptToLoadIndividualComponentsOnInvoice", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PromptToLoadIndividualComponentsOnInvoice", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PromptToLoadIndividualComponentsOnInvoice", value);
                NotifyPropertyChanged(_customersPromptToLoadIndividualComponentsOnInvoiceEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.PromptForLocationWhenInvoicing". Getter and setter share one key
        /// literal that must be kept in step.
        /// </summary>
        public virtual bool Customers_PromptForLocationWhenInvoicing
        {
            get { return (bool)GetApplicationSettingValue("Customers.PromptForLocationWhenInvoicing", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.PromptForLocationWhenInvoicing", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.PromptForLocationWhenInvoicing", value);
                NotifyPropertyChanged(_customers_PromptForLocationWhenInvoicingEventArgs);
            }
        }

        /// <summary>
        /// Flag under "Customers.FillBackordersCompletely". It is the last bool before the single
        /// int-valued setting in this group.
        /// </summary>
        public virtual bool Customers_FillBackordersCompletely
        {
            get { return (bool)GetApplicationSettingValue("Customers.FillBackordersCompletely", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.FillBackordersCompletely", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.FillBackordersCompletely", value);
                NotifyPropertyChanged(_customers_FillBackordersCompletelyEventArgs);
            }
        }

        /// <summary>
        /// This is the only non-bool setting in the file: an int stored under
        /// "Customers.DefaultOverdueInterestRate", with typeof(int) passed so the store knows the
        /// expected type.
        /// </summary>
        public virtual int Customers_DefaultOverdueInterestRate
        {
            // Unboxing to int needs a boxed int exactly. A stored long, decimal or string would
            // throw InvalidCastException here rather than being converted.
            get { return (int)GetApplicationSettingValue("Customers.DefaultOverdueInterestRate", typeof(int)); }
            set
            {
                // Int equality decides the early return. Assigning 5 when 5 is stored does
                // nothing, while assigning 6 writes and notifies once.
                if ((int)GetApplicationSettingValue("Customers.DefaultOverdueInterestRate", typeof(int)) == value) return;
                SetApplicationSettingValue("Customers.DefaultOverdueInterestRate", value);
                NotifyPropertyChanged(_customers_DefaultOverdueInterestRateEventArgs);
            }
        }

        /// <summary>
        /// First of seven Customers.IsCustomer…Compulsory flags. Each is stored under its own key,
        /// and each notifies with an event-args field whose name starts with "_isCustomer" rather
        /// than "_customers".
        /// </summary>
        public virtual bool Customers_IsCustomerTypeCompulsory
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerTypeCompulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerTypeCompulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerTypeCompulsory", value);
                NotifyPropertyChanged(_isCustomerTypeCompulsoryEventArgs);
            }
        }

        /// <summary>
        /// Compulsory flag for customer group, under "Customers.IsCustomerGroupCompulsory". It is
        /// independent of the type flag above.
        /// </summary>
        public virtual bool Customers_IsCustomerGroupCompulsory
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerGroupCompulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerGroupCompulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerGroupCompulsory", value);
                NotifyPropertyChanged(_isCustomerGroupCompulsoryEventArgs);
            }
        }

        /// <summary>
        /// Compulsory flag for sales rep, under "Customers.IsCustomerSalesRepCompulsory". It has
        /// the same accessor shape as the other compulsory flags.
        /// </summary>
        public virtual bool Customers_IsCustomerSalesRepCompulsory
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerSalesRepCompulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerSalesRepCompulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerSalesRepCompulsory", value);
                NotifyPropertyChanged(_isCustomerSalesRepCompulsoryEventArgs);
            }
        }

        /// <summary>
        /// Compulsory flag for manager, under "Customers.IsCustomerManagerCompulsory". The trailing
        /// space after the name has no effect on the declaration.
        /// </summary>
        public virtual bool Customers_IsCustomerManagerCompulsory 
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerManagerCompulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerManagerCompulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerManagerCompulsory", value);
                NotifyPropertyChanged(_isCustomerManagerCompulsoryEventArgs);
            }
        }

        public virtual bool Customers_IsCustomerAddress1Compulsory
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerAddress1Compulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerAddress1Compulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerAddress1Compulsory", value);
                NotifyPropertyChanged(_isCustomerAddress1CompulsoryEventArgs);
            }
        }

        public virtual bool Customers_IsCustomerAddress2Compulsory 
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerAddress2Compulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerAddress2Compulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerAddress2Compulsory", value);
                NotifyPropertyChanged(_isCustomerAddress2CompulsoryEventArgs);
            }
        }

        /// <summary>
        /// Last setting in the group, under "Customers.IsCustomerPostCodeCompulsory". It follows
        /// the same read, compare, write and notify sequence as every property above.
        /// </summary>
        public virtual bool Customers_IsCustomerPostCodeCompulsory
        {
            get { return (bool)GetApplicationSettingValue("Customers.IsCustomerPostCodeCompulsory", typeof(bool)); }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.IsCustomerPostCodeCompulsory", typeof(bool)) == value) return;
                SetApplicationSettingValue("Customers.IsCustomerPostCodeCompulsory", value);
                NotifyPropertyChanged(_isCustomerPostCodeCompulsoryEventArgs);
            }
        }
        #endregion Customers
        #endregion Public Properties
    }
    #endregion Data Object
}
