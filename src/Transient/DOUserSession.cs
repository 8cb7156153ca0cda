/*
 * Holds one user's session state as a data contract: a fresh session id, the user, the staff
 * record, the licence, the security rights and the preferences. It also answers permission
 * questions from that state. Nearly every HasRole* getter goes through HasRole, which lets sys
 * admins and super users through. Otherwise HasRole takes the text before the first dot as a
 * module name, checks it against the licence with HasModule, then looks the full constant up in
 * SecurityRightContext. HasModule* getters check the licence alone, and some roles combine both
 * checks or add staff flags. The computed getters carry no DataMember, so they are worked out
 * again wherever the session is read, and the SecurityRightContext setter raises change
 * notifications so bound views re-query them.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Staff;

namespace Mellelix.DataObjects.Transient
{
    [DataContract]
    public class DOUserSession : DataObjects.DOBase
    {
        /// <summary>
        /// Backing field for Licence; while it is null, HasModule reports only CPS and CNT as
        /// available.
        /// </summary>
        private DOLicence _licence;
        private DOSecurityRightContext _securityRightContext;
        /// <summary>
        /// Built once and shared by every instance, so the SecurityRightContext setter does not
        /// allocate new event arguments on each assignment.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _securityRightContextEventArgs 
            = DataObjects.Helpers.InfObservableHelper.CreateArgs<DOUserSession>(x => x.SecurityRightContext);
        private DOUserPreferenceContext _userPreferenceContext;
        /// <summary>
        /// Backing field for CurrentDatabase; it has no DataMember, so the value stays on the side
        /// that set it and is absent after deserialization.
        /// </summary>
        private DODatabase mCurrentDatabase;
        
        
        /// <summary>
        /// Every new session gets its own random Guid. DataContractSerializer does not run
        /// constructors, so a deserialized session keeps the id written by the sender rather than
        /// generating a new one.
        /// </summary>
        public DOUserSession(DOUser user)
        {
            SessionID = Guid.NewGuid();
            User = user;
        }

        /// <summary>
        /// The private setter still lets DataContractSerializer restore the value, while other code
        /// cannot replace the id after construction.
        /// </summary>
        [DataMember]
        public Guid SessionID { get; private set; }

        [DataMember]
        public DOUser User { get; private set; }

        [DataMember]
        public Mellelix.DataObjects.Staff.DOStaffMember StaffMember { get; set; }

        public string UserFullName
        {
            get
            {
                // Empty unless both StaffMember and its ContactDetail are present. Otherwise the
                // names are joined with one space, for example "Ann" and "Lee" give "Ann Lee". A
                // null part concatenates as empty, so a missing last name yields "Ann " with a
                // trailing space.
                string result = string.Empty;

                if (StaffMember != null && StaffMember.ContactDetail != null)
                {
                    result = StaffMember.ContactDetail.FirstName + " " + StaffMember.ContactDetail.LastName;
                }

                return result;
            }
        }

        public string UserEmail
        {
            get
            {
                // The business address wins; the personal one is used only when the business one
                // is null or empty; with neither, or without staff contact details, the result is
                // an empty string.
                string result = string.Empty;

                if (StaffMember != null && StaffMember.ContactDetail != null)
                {
                    if(!String.IsNullOrEmpty(StaffMember.ContactDetail.EmailBusiness))
                    {
                        result = StaffMember.ContactDetail.EmailBusiness;
                    }
                    else if (!String.IsNullOrEmpty(StaffMember.ContactDetail.EmailPersonal))
                    {
                        result = StaffMember.ContactDetail.EmailPersonal;
                    }
                    
                }

                return result;
            }
        }

        [DataMember]
        public DOLicence Licence 
        {
            get { return _licence; }
            set 
            { 
                _licence = value;
            }
        }

        /// <summary>
        /// Checks to see if the customers is licensed for the module specified.
        /// </summary>
        /// <param name="module">The module the check for</param>
        /// <returns>True if the customer's licence has the module, false otherwise</returns>
        private Boolean HasModule(MellelixModules module)
        {
            // CPS and CNT are treated as always licensed, even when Licence is null, so their
            // checks never depend on the licence contents.
            if (module == MellelixModules.CPS || module == MellelixModules.CNT)
            {
                return true;
            }

            // A null licence means no other module is available, so every module except those two
            // reports false.
            return Licence != null ? Licence.Modules.Contains(module) : false;
        }

        /// <summary>
        /// Checks to see if the customers is licensed for the module specified.
        /// </summary>
        /// <param name="moduleName">The module the check for</param>
        /// <returns>True if the customer's licence has the module, false otherwise</returns>
        private Boolean HasModule(String moduleName)
        {
            // String form of the module check, used by HasRole with a prefix taken from a security
            // constant. The name is compared case-insensitively under the current culture, so
            // "cps" or "Cps" also pass. moduleName must be non-null because Equals is called on
            // it.
            if(moduleName.Equals(MellelixModules.CPS.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                moduleName.Equals(MellelixModules.CNT.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                return true;
            }

            if (Licence != null)
            {
                // Walks the licensed modules and compares each enum name with the text, so
                // "cashbook" matches a Cashbook member; the first match returns true.
                foreach (MellelixModules module in Licence.Modules)
                {
                    if (moduleName.Equals(module.ToString(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        
        [DataMember]
        public virtual DOSecurityRightContext SecurityRightContext
        {
            get { return _securityRightContext; }
            set 
            { 
                // The specific notification goes first through the cached arguments. Then every
                // public property of the runtime type is announced by name, because all HasRole*
                // and HasModule* values can change with the new context. SecurityRightContext
                // itself is among them, so listeners see it announced twice.
                _securityRightContext = value;
                NotifyPropertyChanged(_securityRightContextEventArgs);
                foreach (PropertyInfo propertyInfo in GetType().GetProperties())
                {
                    NotifyPropertyChanged(propertyInfo.Name);
                }
            }
        }

        /// <summary>
        /// Gets the users rights .
        /// </summary>
        public Boolean HasRole(String securityConstant, Boolean includeChildren)
        {
            Boolean result = false;

            // Sys admins and super users bypass both the licence check and the security right
            // lookup entirely, so includeChildren has no effect for them.
            if (User.IsSysAdmin || User.IsSuperUser)
            {
                result = true;
            }
            else
            {
                // The module name is the text before the first dot, for example
                // "Customers.Manage.Add" gives "Customers". With no dot (IndexOf returns -1), or a
                // leading dot (IndexOf returns 0), the whole constant is used unchanged.
                string moduleName = securityConstant.IndexOf('.') > 0 ? securityConstant.Substring(0, securityConstant.IndexOf('.')) : securityConstant;
                // The module name is matched against enum names, so "Customers", "Staff" or
                // "Admin" pass only if an MellelixModules member has that name. Otherwise the role
                // is denied for every user who is not a sys admin or super user.
                if (HasModule(moduleName))
                {
                    // Reached only after the module check passes, and SecurityRightContext must be
                    // non-null by then. A constant it cannot find leaves the result false.
                    DOSecurityRight securityRight = SecurityRightContext.FindSecurityRight(securityConstant);
                    if (securityRight != null)
                    {
                        // The right counts if the user has it activated directly. When
                        // includeChildren is set, it also counts if the right reports an activated
                        // child right, which lets a parent menu show when only a sub-action is
                        // granted.
                        if (securityRight.IsUserActivated)
                        {
                            result = true;
                        }
                        else if (includeChildren && securityRight.HasChildUserActivated)
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        #region Customers Security
        /// <summary>
        /// The HasModule* flags ask the licence about a specific enum member, separate from the
        /// module name HasRole derives from the constant. Every role getter in this region passes
        /// includeChildren as true, so a parent role is granted through an activated child right.
        /// </summary>
        public Boolean HasModuleCustomers { get { return HasModule(MellelixModules.Sales); } }
        public Boolean HasRoleCustomers { get { return HasRole("Customers", true); } }
        public Boolean HasRoleCustomers_Manage { get { return HasRole("Customers.Manage", true); } }
        public Boolean HasRoleCustomers_Manage_Add { get { return HasRole("Customers.Manage.Add", true); } }
        public Boolean HasRoleCustomers_Manage_List { get { return HasRole("Customers.Manage.List", true); } }
        public Boolean HasRoleCustomers_Manage_Modify { get { return HasRole("Customers.Manage.Modify", true); } }
        public Boolean HasRoleCustomers_Manage_Enquire { get { return HasRole("Customers.Manage.Enquire", true); } }
        public Boolean HasRoleCustomers_Manage_Duplicate { get { return HasRole("Customers.Manage.Duplicate", true); } }
        public Boolean HasRoleCustomers_Manage_Setup { get { return HasRole("Customers.Manage.Setup", true); } }
        public Boolean HasRoleCustomers_Manage_Tabs_TermsPricing { get { return HasRole("Customers.Manage.Tabs.TermsPricing", true); } }
        public Boolean HasRoleCustomers_Manage_Tabs_Details { get { return HasRole("Customers.Manage.Tabs.Details", true); } }
        public Boolean HasRoleCustomers_Manage_Tabs_Details_SalesRep { get { return HasRole("Customers.Manage.Tabs.Details.SalesRep", true); } }
        public Boolean HasRoleCustomers_Manage_Tabs_Details_Manager { get { return HasRole("Customers.Manage.Tabs.Details.Manager", true); } }
        public Boolean HasRoleCustomers_Manage_Tabs_Details_CustomerGroup { get { return HasRole("Customers.Manage.Tabs.Details.CustomerGroup", true); } }
        public Boolean HasRoleCustomers_Manage_Invoices { get { return HasRole("Customers.Manage.Invoices", true); } }
        public Boolean HasRoleCustomers_Manage_Invoices_EditDiscounts { get { return HasRole("Customers.Manage.Invoices.EditDiscounts", true); } }
        public Boolean HasRoleCustomers_Manage_Invoices_EditRates { get { return HasRole("Customers.Manage.Invoices.EditRates", true); } }
        public Boolean HasRoleCustomers_Manage_Quotes { get { return HasRole("Customers.Manage.Quotes", true); } }
        public Boolean HasRoleCustomers_Manage_Quotes_EditDiscounts { get { return HasRole("Customers.Manage.Quotes.EditDiscounts", true); } }
        public Boolean HasRoleCustomers_Manage_Quotes_EditRates { get { return HasRole("Customers.Manage.Quotes.EditRates", true); } }
        #endregion

        #region Suppliers Security
        /// <summary>
        /// Suppliers, like Customers, pairs a licence flag with a role whose constant prefix
        /// decides the module check inside HasRole.
        /// </summary>
        public Boolean HasModuleSuppliers { get { return HasModule(MellelixModules.Purchases); } }
        public Boolean HasRoleSuppliers { get { return HasRole("Suppliers", true); } }
        #endregion

        #region Staff Security
        /// <summary>
        /// No licence flag is exposed for Staff; each getter's licence test is the one HasRole runs
        /// on the "Staff" prefix. Several constants end in the word Staff, such as
        /// "Staff.Manage.AddStaff", so the getter name is not the exact constant text.
        /// </summary>
        public Boolean HasRoleStaff { get { return HasRole("Staff", true); } }
        public Boolean HasRoleStaff_Manage { get { return HasRole("Staff.Manage", true); } }
        public Boolean HasRoleStaff_Manage_Add { get { return HasRole("Staff.Manage.AddStaff", true); } }
        public Boolean HasRoleStaff_Manage_Modify { get { return HasRole("Staff.Manage.ModifyStaff", true); } }
        public Boolean HasRoleStaff_Manage_Duplicate { get { return HasRole("Staff.Manage.DuplicateStaff", true); } }
        public Boolean HasRoleStaff_Manage_Enquire { get { return HasRole("Staff.Manage.EnquireStaff", true); } }
        public Boolean HasRoleStaff_Manage_List { get { return HasRole("Staff.Manage.List", true); } }
        public Boolean HasRoleStaff_Manage_Setup { get { return HasRole("Staff.Manage.Setup", true); } }
        public Boolean HasRoleStaff_Manage_Delete { get { return HasRole("Staff.Manage.Delete", true); } }
        public Boolean HasRoleStaff_Reports { get { return HasRole("Staff.Reports", true); } }
        public Boolean HasRoleStaff_Reports_StaffListingSummary { get { return HasRole("Staff.Reports.Summary", true); } }
        public Boolean HasRoleStaff_Reports_StaffPhoneList { get { return HasRole("Staff.Reports.Phone", true); } }
        public Boolean HasRoleStaff_Reports_StaffAddressList { get { return HasRole("Staff.Reports.Address", true); } }
        public Boolean HasRoleStaff_Reports_StaffDetailed { get { return HasRole("Staff.Reports.Detailed", true); } }
        public Boolean HasRoleStaff_Manage_Invoices { get { return HasRole("Staff.Manage.Invoices", true); } }
        public Boolean HasRoleStaff_Manage_Invoices_ByLocation { get { return HasRole("Staff.Manage.Invoices.ByLocation", true); } }                
        #endregion

        #region Admin Security
        /// <summary>
        /// Admin roles follow the same path. Granting one requires "Admin" to pass HasModule as a
        /// module name and the matching right to be activated, unless the user is a sys admin or
        /// super user.
        /// </summary>
        public Boolean HasRoleAdmin { get { return HasRole("Admin", true); } }
        public Boolean HasRoleAdmin_Setup { get { return HasRole("Admin.Setup", true); } }
        public Boolean HasRoleAdmin_Defaults { get { return HasRole("Admin.Defaults", true); } }
        public Boolean HasRoleAdmin_Defaults_Staff { get { return HasRole("Admin.Defaults.Staff", true); } }
        public Boolean HasRoleAdmin_Defaults_System { get { return HasRole("Admin.Defaults.System", true); } }
        public Boolean HasRoleAdmin_Actions { get { return HasRole("Admin.Actions", true); } }
        public Boolean HasRoleAdmin_Actions_Security { get { return HasRole("Admin.Actions.Security", true); } }
        public Boolean HasRoleAdmin_Actions_Security_ChangePassword { get { return HasRole("Admin.Actions.Security.ChangePasswords", true); } }
        public Boolean HasRoleAdmin_Actions_Security_EditPermissions { get { return HasRole("Admin.Actions.Security.EditPermissions", true); } }
        public Boolean HasRoleAdmin_Actions_AuditTrail { get { return HasRole("Admin.Actions.AuditTrail", true); } }
        public Boolean HasRoleAdmin_Actions_Licensing { get { return HasRole("Admin.Actions.Licensing", true); } }
        public Boolean HasRoleAdmin_Actions_CanUpdateService { get { return HasRole("Admin.Actions.CanUpdateService", true); } }
        public Boolean HasRoleAdmin_Actions_CanUpdateDatabase { get { return HasRole("Admin.Actions.CanUpdateDatabase", true); } }
        public Boolean HasRoleAdmin_Manage { get { return HasRole("Admin.Manage", true); } }
        public Boolean HasRoleAdmin_Manage_ImportExport { get { return HasRole("Admin.Manage.ImportExport", true); } }
        public Boolean HasRoleAdmin_Manage_Companies { get { return HasRole("Admin.Manage.Companies", true); } }
        public Boolean HasRoleAdmin_Manage_CloseFinYear { get { return HasRole("Admin.Manage.CloseFinYear", true); } }
        public Boolean HasRoleAdmin_Manage_StandardNotes { get { return HasRole("Admin.Manage.StandardNotes", true); } }
        public Boolean HasRoleAdmin_Manage_ReportEditor { get { return HasRole("Admin.Manage.ReportEditor", true); } }
        public Boolean HasRoleAdmin_Database { get { return HasRole("Admin.Database", true); } }
        public Boolean HasRoleAdmin_Database_Backups { get { return HasRole("Admin.Database.Backups", true); } }
        public Boolean HasRoleAdmin_Database_Backups_Create { get { return HasRole("Admin.Database.Backups.Create", true); } }
        public Boolean HasRoleAdmin_Database_Backups_Restore { get { return HasRole("Admin.Database.Backups.Restore", true); } }
        public Boolean HasRoleAdmin_Database_Backups_Schedule { get { return HasRole("Admin.Database.Backups.Schedule", true); } }
        public Boolean HasRoleAdmin_Database_Purge { get { return HasRole("Admin.Database.Purge", true); } }
        #endregion
        
        #region Cashbook Security
        /// <summary>
        /// Each cashbook role ANDs HasRole with the Cashbook licence flag. Because of
        /// short-circuiting, HasRole runs first and the licence flag is read only when the role
        /// already passes, and even sys admins are denied when Cashbook is not licensed.
        /// </summary>
        public Boolean HasModuleCashbook { get { return HasModule(MellelixModules.Cashbook); } }
        public Boolean HasRoleCashbook { get { return HasRole("Cashbook", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions { get { return HasRole("Cashbook.Actions", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions_BankReconciliation { get { return HasRole("Cashbook.Actions.BankReconciliation", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions_PrepareBankDeposit { get { return HasRole("Cashbook.Actions.PrepareBankDeposit", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions_ImportBankTransactions { get { return HasRole("Cashbook.Actions.ImportBankTransactions", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions_EnterPayment { get { return HasRole("Cashbook.Actions.EnterPayment", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions_EnterReceipt { get { return HasRole("Cashbook.Actions.EnterReceipt", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_Actions_FundsTransfer { get { return HasRole("Cashbook.Actions.FundsTransfer", true) && HasModuleCashbook; } }
        /// <summary>
        /// These constants use underscores, so IndexOf('.') is -1 and the whole string, such as
        /// "Cashbook_CashDrawer", is the module name given to HasModule. The cash drawer
        /// additionally needs the POS licence flag.
        /// </summary>
        public Boolean HasRoleCashbook_CashDrawer { get { return HasRole("Cashbook_CashDrawer", true) && HasModuleCashbook && HasModulePOS; } }
        public Boolean HasRoleCashbook_TaxSummaryReport { get { return HasRole("Cashbook_TaxSummaryReport", true) && HasModuleCashbook; } }
        public Boolean HasRoleCashbook_TaxDetailReport { get { return HasRole("Cashbook_TaxDetailReport", true) && HasModuleCashbook; } }
        #endregion

        #region Inventory Security
        /// <summary>
        /// Inventory licensing is exposed as HasModuleProducts, while the role getters below rely
        /// only on the "Products" or "Product" prefix check inside HasRole.
        /// </summary>
        public Boolean HasModuleProducts { get { return HasModule(MellelixModules.Inventory); } }
        public Boolean HasRoleProducts { get { return HasRole("Products", true); } }
        public Boolean HasRoleProducts_Manage { get { return HasRole("Products.Manage", true); } }
        public Boolean HasRoleProducts_Manage_Pricing { get { return HasRole("Products.Manage.Pricing", true); } }
        public Boolean HasRoleProducts_Manage_Pricing_EditCostPrice { get { return HasRole("Products.Manage.Pricing.EditCostPrices", true); } }
        public Boolean HasRoleProducts_Manage_Pricing_EditSellingPrice { get { return HasRole("Products.Manage.Pricing.EditSellingPrices", true); } }
        
        public Boolean HasRoleProducts_Manage_Add { get { return HasRole("Products.Manage.Add", true); } }
        public Boolean HasRoleProducts_Manage_List { get { return HasRole("Products.Manage.List", true); } }
        public Boolean HasRoleProducts_Manage_List_Modify { get { return HasRole("Products.Manage.List.Modify", true); } }        
        public Boolean HasRoleProducts_Manage_List_Enquiry { get { return HasRole("Products.Manage.List.Enquire", true); } }
        public Boolean HasRoleProductsProducts_Manage_List_Duplicate { get { return HasRole("Products.Manage.List.Duplicate ", true); } }
        public Boolean HasRoleProducts_Manage_Setup { get { return HasRole("Products.Manage.Setup", true); } }

        public Boolean HasRoleProducts_Reports { get { return HasRole("Products.Reports", true); } }
        public Boolean HasRoleProducts_SalesAnalysis { get { return HasRole("Products.SalesAnalysis", true); } }

        public Boolean HasRoleProducts_Actions { get { return HasRole("Products.Actions", true); } }
        public Boolean HasRoleProducts_Actions_SerialNumHist { get { return HasRole("Products.Actions.SerialNumHist", true); } }
        public Boolean HasRoleProducts_Actions_Order { get { return HasRole("Products.Actions.Order", true); } }
        public Boolean HasRoleProducts_Actions_Receive { get { return HasRole("Products.Actions.Receive", true); } }
        public Boolean HasRole_Products_Actions_Transfer { get { return HasRole("Products.Actions.Transfer", true); } }
        public Boolean HasRoleProducts_Actions_WriteOff { get { return HasRole("Products.Actions.WriteOff", true); } }
        public Boolean HasRoleProducts_Actions_ManualSale { get { return HasRole("Products.Actions.ManualSale", true); } }
        public Boolean HasRoleProducts_Actions_UpdatePrices { get { return HasRole("Products.Actions.UpdatePrices", true); } }
        public Boolean HasRoleProducts_Actions_UpdatePromotions { get { return HasRole("Products.Actions.UpdatePromotions", true); } }
        public Boolean HasRoleProducts_Actions_RecalculateKitsets { get { return HasRole("Products.Actions.RecalculateKitsets", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks { get { return HasRole("Products.Actions.Pricebooks", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_List { get { return HasRole("Products.Actions.Pricebooks.List", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_List_Add { get { return HasRole("Products.Actions.Pricebooks.List.Add", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_List_Modify { get { return HasRole("Products.Actions.Pricebooks.List.Modify", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_List_Delete { get { return HasRole("Products.Actions.Pricebooks.List.Delete", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_Reports { get { return HasRole("Products.Actions.Pricebooks.Reports", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_Reports_ListPrices { get { return HasRole("Products.Actions.Pricebooks.Reports.ListPrices", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_Reports_ListCosts { get { return HasRole("Products.Actions.Pricebooks.Reports.ListCosts", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_Reports_ListNotes { get { return HasRole("Products.Actions.Pricebooks.Reports.ListNotes", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_ReportsSpecA4 { get { return HasRole("Products.Actions.Pricebooks.Reports.SpecA4", true); } }
        public Boolean HasRoleProducts_Actions_Pricebooks_Reports_SpecA5 { get { return HasRole("Products.Actions.Pricebooks.Reports.SpecA5", true); } }
        public Boolean HasRoleProducts_Actions_Stocktake { get { return HasRole("Products.Actions.Stocktake", true); } }
        public Boolean HasRoleProducts_Actions_Labels { get { return HasRole("Product.Actions.Labels", true); } }
        public Boolean HasRoleProducts_Utilities { get { return HasRole("Product.Utilities", true); } }
        public Boolean HasRoleProducts_Utilities_SwapProductCode { get { return HasRole("Product.Utilities.SwapProductCode", true); } }
        public Boolean HasRoleProducts_Utilities_SwapSalesAccount { get { return HasRole("Product.Utilities.SwapSalesAccount", true); } }
        public Boolean HasRoleProducts_Utilities_SwapPurchasesAccount { get { return HasRole("Product.Utilities.SwapPurchasesAccount", true); } }
        public Boolean HasRoleProducts_Utilities_SwapClosingInventoryAccount { get { return HasRole("Product.Utilities.SwapClosingInventoryAccount", true); } }
        public Boolean HasRoleProducts_Utilities_SwapProductGroup { get { return HasRole("Product.Utilities.SwapProductGroup", true); } }
        public Boolean HasRoleProducts_Utilities_SwapProductSubGroup { get { return HasRole("Product.Utilities.SwapProductSubGroup", true); } }
        public Boolean HasRoleProducts_Utilities_UpdateStockValueGL { get { return HasRole("Product.Utilities.UpdateStockValueGL", true); } }
        public Boolean HasRoleProducts_Utilities_RecalculateSellingPrice { get { return HasRole("Product.Utilities.RecalulateSellingPrices", true); } }
        public Boolean HasRoleProducts_Utilities_CheckProductIntegrity { get { return HasRole("Product.Utilities.CheckProductIntegrity", true); } }
        public Boolean HasRoleProducts_Utilities_InactiveProducts { get { return HasRole("Product.Utilities.InactiveProducts", true); } }
        public Boolean HasRoleProducts_Utilities_ToggleDiscountMatrix { get { return HasRole("Product.Utilities.ToggleDiscountMatrix", true); } }
        public Boolean HasRoleProducts_Other { get { return HasRole("Product.Other", true); } }
        public Boolean HasRoleProducts_Other_ShowCosts { get { return HasRole("Product.Other.ShowCosts", true); } }
        #endregion
        
        #region FixedAsset Security
        /// <summary>
        /// The role constants here use the singular "FixedAsset" prefix, and that text is what
        /// HasRole passes to HasModule.
        /// </summary>
        public Boolean HasModuleFixedAssets { get { return HasModule(MellelixModules.FixedAssets); } }
        public Boolean HasRoleFixedAssets { get { return HasRole("FixedAsset", true); } }
        public Boolean HasRoleFixedAssets_Manage { get { return HasRole("FixedAsset.Manage", true); } }
        public Boolean HasRoleFixedAssets_Manage_Add { get { return HasRole("FixedAsset.Manage.Add", true); } }
        public Boolean HasRoleFixedAssets_Manage_Modify { get { return HasRole("FixedAsset.Manage.Modify", true); } }
        public Boolean HasRoleFixedAssets_Manage_Enquire { get { return HasRole("FixedAsset.Manage.Enquire", true); } }
        public Boolean HasRoleFixedAssets_Manage_Duplicate { get { return HasRole("FixedAsset.Manage.Duplicate", true); } }
        public Boolean HasRoleFixedAssets_Manage_List { get { return HasRole("FixedAsset.Manage.List", true); } }
        public Boolean HasRoleFixedAssets_Manage_Setup { get { return HasRole("FixedAsset.Manage.Setup", true); } }
        public Boolean HasRoleFixedAssets_Reports { get { return HasRole("FixedAsset.Reports", true); } }
        public Boolean HasRoleFixedAssets_Actions { get { return HasRole("FixedAsset.Actions", true); } }
        public Boolean HasRoleFixedAssets_Actions_Depreciation { get { return HasRole("FixedAsset.Actions.Depreciation", true); } }
        public Boolean HasRoleFixedAssets_Actions_IncreaseValue { get { return HasRole("FixedAsset.Actions.IncreaseValue", true); } }
        public Boolean HasRoleFixedAssets_Actions_Sell { get { return HasRole("FixedAsset.Actions.Sell", true); } }
        public Boolean HasRoleFixedAssets_Actions_Labels { get { return HasRole("FixedAsset.Actions.Labels", true); } }
        /// <summary>
        /// Journals are offered here only when Financials is not licensed. When it is licensed, the
        /// short-circuit returns false without consulting HasRole, even for sys admins.
        /// </summary>
        public Boolean HasRoleFixedAssets_Actions_Journals { get { return !HasModuleFinancials && HasRole("FixedAsset.Actions.Journals", true); } }
        public Boolean HasRoleFixedAssets_Actions_Reconciliation { get { return HasRole("FixedAsset.Actions.Reconciliations", true); } }
        public Boolean HasRoleFixedAssets_Actions_Adjust { get { return HasRole("FixedAsset.Actions.Adjust", true); } }
        public Boolean HasRoleFixedAssets_Actions_Delete { get { return HasRole("FixedAsset.Actions.Delete", true); } }
        public Boolean HasRoleFixedAssets_Actions_ReverseSale { get { return HasRole("FixedAsset.Actions.ReverseSale", true); } }
        #endregion

        #region Financials Security
        /// <summary>
        /// Financials roles rely on HasRole alone. HasModuleFinancials is also read by the fixed
        /// asset journals getter above.
        /// </summary>
        public Boolean HasModuleFinancials { get { return HasModule(MellelixModules.Financials); } }
        public Boolean HasRoleFinancials { get { return HasRole("Financials", true); } }
        public Boolean HasRoleFinancials_Manage { get { return HasRole("Financials.Manage", true); } }
        public Boolean HasRoleFinancials_Manage_Add { get { return HasRole("Financials.Manage.Add", true); } }
        public Boolean HasRoleFinancials_Manage_Modify { get { return HasRole("Financials.Manage.Modify", true); } }
        public Boolean HasRoleFinancials_Manage_Enquire { get { return HasRole("Financials.Manage.Enquire", true); } }
        public Boolean HasRoleFinancials_Manage_Duplicate { get { return HasRole("Financials.Manage.Duplicate", true); } }
        public Boolean HasRoleFinancials_Manage_List { get { return HasRole("Financials.Manage.List", true); } }
        public Boolean HasRoleFinancials_Manage_ChartOfAccounts { get { return HasRole("Financials.Manage.ChartOfAccounts", true); } }
        public Boolean HasRoleFinancials_Manage_Setup { get { return HasRole("Financials.Manage.Setup", true); } }
        public Boolean HasRoleFinancials_Actions { get { return HasRole("Financials.Actions", true); } }
        public Boolean HasRoleFinancials_Actions_ManageJournals { get { return HasRole("Financials.Actions.ManageJournals", true); } }
        public Boolean HasRoleFinancials_Actions_ManageBudgets { get { return HasRole("Financials.Actions.ManageBudgets", true); } }
        public Boolean HasRoleFinancials_Actions_CloseOffYear { get { return HasRole("Financials.Actions.CloseOffYear", true); } }
        public Boolean HasRoleFinancials_Actions_Utilities { get { return HasRole("Financials.Actions.Utilities", true); } }
        public Boolean HasRoleFinancials_Actions_CanPostToControlAccounts { get { return HasRole("Financials.Actions.CanPostToControlAccounts", true); } }
        public Boolean HasRoleFinancials_Reports { get { return HasRole("Financials.Reports", true); } }
        public Boolean HasRoleFinancials_Reports_ProfitAndLoss { get { return HasRole("Financials.Reports.ProfitAndLoss", true); } }
        public Boolean HasRoleFinancials_Reports_BalanceSheet { get { return HasRole("Financials.Reports.BalanceSheet", true); } }        
        #endregion

        #region Partner Security
        /// <summary>
        /// Only super users qualify. Sys admins without the super user flag do not, and no security
        /// right is consulted.
        /// </summary>
        public Boolean HasRolePartner { get { return this.User.IsSuperUser; } }
        #endregion

        #region JobManagement Security
        public Boolean HasModuleJobManagement { get { return HasModule(MellelixModules.JobManagement); } }
        public Boolean HasRoleJobManagement 
        {
            get
            {
                Boolean isJobManagementUser = false;

                // When the licence caps job management users at zero and the module is licensed,
                // every staff member qualifies. Otherwise the staff member's own flag decides. For
                // example, JobManUsers 0 with the module licensed gives true, while JobManUsers 5
                // requires IsJobManagementUser. Licence must be non-null here, and StaffMember
                // must be non-null whenever the first branch fails.
                if(Licence.JobManUsers == 0 && HasModuleJobManagement)
                {
                    isJobManagementUser = true;
                }
                else if (StaffMember.IsJobManagementUser)
                {
                    isJobManagementUser = true;
                }

                // The user qualification is ANDed with the role, so even sys admins and super
                // users need to qualify as job management users.
                return HasRole("JobManagement", true) && isJobManagementUser; 
            } 
        }
        #endregion

        #region POS Security
        public Boolean HasModulePOS { get { return HasModule(MellelixModules.Pos); } }
        public Boolean HasRolePOS 
        {
            // The staff member's POS flag is read first and must be true before HasRole runs, so
            // StaffMember must be non-null and the flag applies to sys admins as well. The POS
            // licence flag is not checked here.
            get { return StaffMember.IsPOSUser && HasRole("POS", true); } 
        }
        #endregion
        
        /// <summary>
        /// Serialized with the session; the property only stores and returns the context without
        /// notifying listeners.
        /// </summary>
        [DataMember]
        public virtual DOUserPreferenceContext UserPreferenceContext
        {
            get { return _userPreferenceContext; }
            set { _userPreferenceContext = value; }
        }

        /// <summary>
        /// Kept only in memory on the side that set it, since it is not a DataMember; the getter
        /// and setter just pass through to the backing field.
        /// </summary>
        public DODatabase CurrentDatabase
        {
            get { return mCurrentDatabase; }
            set { mCurrentDatabase = value; }
        }
    }
}
