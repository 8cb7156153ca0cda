/*
 * Exposes a user's stored preferences, held as a list of entries that pair a constant with a
 * string value, as typed properties that raise change notifications. Each getter passes a fixed
 * constant and a target type to GetUserPreferenceValue. That method finds the first entry with
 * that constant and converts its string through ObjectValueTypeConverter, or returns a default for
 * the type when no entry matches. Each setter reads the current value the same way and returns
 * early if it is unchanged. Otherwise it writes the new value back through SetUserPreferenceValue
 * and raises NotifyPropertyChanged with a cached event-args instance. The UserPreferences list is
 * the only state the properties share, so it must already hold the entries before the typed
 * properties can read or store anything but defaults.
 */
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Transient
{
    /// <summary>
    /// Serialized as a data contract; of the members declared here, only the two lists and the
    /// three DefaultSelectedTabEnquiry integers are marked DataMember.
    /// </summary>
    [DataContract]
    public class DOUserPreferenceContext : DOBase
    {
        /// <summary>
        /// Backing store for UserPreferences; stays null until the getter first runs and creates an
        /// empty list.
        /// </summary>
        private List<DOUserPreference> _userPreferences;
        /// <summary>
        /// Backing store for DefaultPreferences; none of the typed properties below read this list,
        /// since they all go through UserPreferences.
        /// </summary>
        private List<DOUserPreference> _defaultPreferences;

        /// <summary>
        /// Cached change-notification arguments, one per typed property, each built once from a
        /// lambda selecting that property, so a setter hands the same instance to
        /// NotifyPropertyChanged on every change instead of creating new arguments.
        /// </summary>
        public static readonly PropertyChangedEventArgs _system_minimiseRibbonEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_MinimiseRibbon);
        public static readonly PropertyChangedEventArgs _system_LoadSearchGridAsDefaultEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_LoadSearchGridAsDefault);
        public static readonly PropertyChangedEventArgs _system_SubtleTabHighlightEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_SubtleTabHighlight);
        public static readonly PropertyChangedEventArgs _system_DataEntryWindowsPopupEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_DataEntryWindowsPopup);
        public static readonly PropertyChangedEventArgs _systemHideNonCriticalQuestionsPopupEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_HideNonCriticalQuestions);
        public static readonly PropertyChangedEventArgs _system_PrintReportsShowPrintDialogEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_PrintReportsShowPrintDialog);
        public static readonly PropertyChangedEventArgs system_UseStaffAsLocationDefaultEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.System_UseStaffAsLocationDefault);
        public static readonly PropertyChangedEventArgs _staff_ModuleColourEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Staff_ModuleColour);
        public static readonly PropertyChangedEventArgs _staff_LoadSearchAsDefaultEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Staff_LoadSearchAsDefault);
        public static readonly PropertyChangedEventArgs _staff_TabDisplayTypeEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Staff_TabHeaderDisplayType);
        public static readonly PropertyChangedEventArgs _fixedAsset_ModuleColourEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.FixedAsset_ModuleColour);
        public static readonly PropertyChangedEventArgs _fixedAsset_TabDisplayTypeEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.FixedAsset_TabHeaderDisplayType);
        public static readonly PropertyChangedEventArgs _fixedAsset_defaultSelectedTabEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.FixedAsset_DefaultSelectedTabEnquiry);
        public static readonly PropertyChangedEventArgs _financials_ModuleColourEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Financials_ModuleColour);
        public static readonly PropertyChangedEventArgs _financials_DefaultBankAccountEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Financials_DefaultBankAccount);
        public static readonly PropertyChangedEventArgs _financial_TabDisplayTypeEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Financials_TabHeaderDisplayType);
        public static readonly PropertyChangedEventArgs _cashbook_ModuleColourEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Cashbook_ModuleColour);
        public static readonly PropertyChangedEventArgs _financial_defaultSelectedTabEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Financial_DefaultSelectedTabEnquiry);
        public static readonly PropertyChangedEventArgs _products_ModuleColourEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Products_ModuleColour);
        public static readonly PropertyChangedEventArgs _products_KitsetRepriceTypeEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Products_KitsetRepriceType);
        public static readonly PropertyChangedEventArgs _products_TabHeaderDisplayTypeEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Products_TabHeaderDisplayType);
        public static readonly PropertyChangedEventArgs _customer_defaultSelectedTabEventArgs = InfObservableHelper.CreateArgs<DOUserPreferenceContext>(x => x.Customer_DefaultSelectedTabEnquiry);

        /// <summary>
        /// Under data-contract ordering, members with an explicit Order are written after those
        /// without one, so this list follows the other DataMember properties declared in this
        /// class.
        /// </summary>
        [DataMember(Order = 0)]
        public virtual List<DOUserPreference> UserPreferences
        {
            // Lazy creation means no caller, including every lookup below, ever sees null, even
            // when the field was never set or was deserialized without this element.
            get { if (_userPreferences == null) _userPreferences = new List<DOUserPreference>(); return _userPreferences; }
            // Null may be assigned; the next read replaces it with a new empty list, so the
            // reference assigned is not always the one later returned.
            set { _userPreferences = value; }
        }

        [DataMember]
        public virtual List<DOUserPreference> DefaultPreferences
        {
            // Same lazy pattern as UserPreferences: a null field becomes an empty list on first
            // read.
            get { if (_defaultPreferences == null) _defaultPreferences = new List<DOUserPreference>(); return _defaultPreferences; }
            set { _defaultPreferences = value; }
        }

        /// <summary>
        /// Returns the converted value of the first entry whose Constant equals the given text
        /// (ordinal, case-sensitive string equality), or a default for defaultValueType when none
        /// matches; callers unbox the result to the exact type they passed in.
        /// </summary>
        public object GetUserPreferenceValue(string userPreferenceConstant, Type defaultValueType)
        {
            // The count check only skips the search on an empty list; an empty list and a list
            // lacking the constant both fall through to the default below.
            if (UserPreferences.Count > 0)
            {
                // With duplicate constants only the first entry counts, which is also the entry
                // SetUserPreferenceValue updates.
                var o = UserPreferences.FirstOrDefault(x => x.Constant == userPreferenceConstant);
                if (o != null)
                {
                    // Once an entry matches, its stored string goes through the converter and the
                    // fallback below is not reached, whatever that string holds.
                    return ObjectValueTypeConverter.GetObjectFromString(o.Value, defaultValueType);
                }
            }
            // String needs its own case because Activator.CreateInstance requires a parameterless
            // constructor, which System.String lacks, so a missing string preference yields null
            // instead of an exception.
            if (defaultValueType == typeof(String))
                return null;

            // For value types this yields the boxed zero value: false for bool, 0 for int, and the
            // value 0 for the enum types used below, so a missing System.MinimiseRibbon reads as
            // false.
            return Activator.CreateInstance(defaultValueType);
        }

        /// <summary>
        /// Writes the value as a string into the first entry with a matching constant; when no
        /// entry has that constant, nothing is stored and no entry is added, so the getter keeps
        /// returning its default.
        /// </summary>
        private void SetUserPreferenceValue(string userPreferenceConstant, object value)
        {
            if (UserPreferences.Count > 0)
            {
                var o = UserPreferences.FirstOrDefault(x => x.Constant == userPreferenceConstant);
                if (o != null)
                {
                    // ConvertToString produces the text that GetObjectFromString parses again in
                    // the getter, so the two conversions must agree for a value to read back as it
                    // was set.
                    o.Value = ObjectValueTypeConverter.ConvertToString(value);
                }
            }
        }

        /// <summary>
        /// Returns the entry object itself, not its converted value, or null when the list is empty
        /// or has no such constant; List.Find picks the first match, the same entry the value
        /// methods use, so editing its Value changes what the typed properties return without
        /// raising any notification.
        /// </summary>
        public DOUserPreference GetUserPreference(string userPreferenceConstant)
        {
            if (UserPreferences.Count > 0)
            {
                return UserPreferences.Find(x => x.Constant == userPreferenceConstant);
            }

            return null;
        }

        #region System
        /// <summary>
        /// Boolean preference under System.MinimiseRibbon; reads as false until an entry for that
        /// constant exists.
        /// </summary>
        public bool System_MinimiseRibbon
        {
            get
            {
                // Unboxes the object returned by GetUserPreferenceValue; unboxing throws
                // InvalidCastException unless the object is a boxed bool.
                return (bool)GetUserPreferenceValue("System.MinimiseRibbon", typeof(bool));
            }
            set
            {
                // Reading the current value first means that assigning an unchanged value neither
                // rewrites the entry nor raises a notification; with the entry holding true,
                // assigning true returns here.
                if ((bool)GetUserPreferenceValue("System.MinimiseRibbon", typeof(bool)) == value) return;
                // Stores the value only if an entry for the constant already exists.
                SetUserPreferenceValue("System.MinimiseRibbon", value);
                // Raised after the write whenever the new value differed from the one read above,
                // including when the previous step found no entry to update.
                NotifyPropertyChanged(_system_minimiseRibbonEventArgs);
            }
        }
        /// <summary>
        /// Boolean preference under System.LoadSearchGridAsDefault, with the same read, compare,
        /// write and notify sequence as System_MinimiseRibbon.
        /// </summary>
        public bool System_LoadSearchGridAsDefault
        {
            get
            {
                return (bool)GetUserPreferenceValue("System.LoadSearchGridAsDefault", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("System.LoadSearchGridAsDefault", typeof(bool)) == value) return;
                SetUserPreferenceValue("System.LoadSearchGridAsDefault", value);
                NotifyPropertyChanged(_system_LoadSearchGridAsDefaultEventArgs);
            }
        }
        public bool System_SubtleTabHighlight
        {
            get
            {
                return (bool)GetUserPreferenceValue("System.SubtleTabHighlight", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("System.SubtleTabHighlight", typeof(bool)) == value) return;
                SetUserPreferenceValue("System.SubtleTabHighlight", value);
                NotifyPropertyChanged(_system_SubtleTabHighlightEventArgs);
            }
        }
        public bool System_DataEntryWindowsPopup
        {
            get
            {
                return (bool)GetUserPreferenceValue("System.DataEntryWindowsPopup", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("System.DataEntryWindowsPopup", typeof(bool)) == value) return;
                SetUserPreferenceValue("System.DataEntryWindowsPopup", value);
                NotifyPropertyChanged(_system_DataEntryWindowsPopupEventArgs);
            }
        }
        /// <summary>
        /// Raises the args cached in _systemHideNonCriticalQuestionsPopupEventArgs, which were
        /// built from this property.
        /// </summary>
        public bool System_HideNonCriticalQuestions
        {
            get
            {
                return (bool)GetUserPreferenceValue("System.HideNonCriticalQuestions", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("System.HideNonCriticalQuestions", typeof(bool)) == value) return;
                SetUserPreferenceValue("System.HideNonCriticalQuestions", value);
                NotifyPropertyChanged(_systemHideNonCriticalQuestionsPopupEventArgs);
            }
        }
        public bool System_PrintReportsShowPrintDialog
        {
            get
            {
                return (bool)GetUserPreferenceValue("System.PrintReportsShowPrintDialog", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("System.PrintReportsShowPrintDialog", typeof(bool)) == value) return;
                SetUserPreferenceValue("System.PrintReportsShowPrintDialog", value);
                NotifyPropertyChanged(_system_PrintReportsShowPrintDialogEventArgs);
            }
        }
        /// <summary>
        /// Raises the args cached in system_UseStaffAsLocationDefaultEventArgs, which were built
        /// from this property.
        /// </summary>
        public bool System_UseStaffAsLocationDefault
        {
            get
            {
                return (bool)GetUserPreferenceValue("System.UseStaffAsLocationDefault", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("System.UseStaffAsLocationDefault", typeof(bool)) == value) return;
                SetUserPreferenceValue("System.UseStaffAsLocationDefault", value);
                NotifyPropertyChanged(system_UseStaffAsLocationDefaultEventArgs);
            }
        }
        #endregion
        #region Staff
        /// <summary>
        /// String preference: with no entry it reads as null, and because string == compares by
        /// value, assigning null, or the same text as stored, returns early without notifying.
        /// </summary>
        public string Staff_ModuleColour
        {
            get
            {
                return (string)GetUserPreferenceValue("Staff.ModuleColour", typeof(string));
            }
            set
            {
                if ((string)GetUserPreferenceValue("Staff.ModuleColour", typeof(string)) == value) return;
                SetUserPreferenceValue("Staff.ModuleColour", value);
                NotifyPropertyChanged(_staff_ModuleColourEventArgs);
            }
        }
        /// <summary>
        /// Boolean preference under Staff.LoadSearchAsDefault; false when no entry exists.
        /// </summary>
        public bool Staff_LoadSearchAsDefault
        {
            get
            {
                return (bool)GetUserPreferenceValue("Staff.LoadSearchAsDefault", typeof(bool));
            }
            set
            {
                if ((bool)GetUserPreferenceValue("Staff.LoadSearchAsDefault", typeof(bool)) == value) return;
                SetUserPreferenceValue("Staff.LoadSearchAsDefault", value);
                NotifyPropertyChanged(_staff_LoadSearchAsDefaultEventArgs);
            }
        }
        /// <summary>
        /// Enum preference stored under Staff.TabDisplayType; with no entry it reads as the
        /// StaffDisplayType value 0.
        /// </summary>
        public StaffDisplayType Staff_TabHeaderDisplayType
        {
            get
            {
                return (StaffDisplayType)GetUserPreferenceValue("Staff.TabDisplayType", typeof(StaffDisplayType));
            }
            set
            {
                if ((StaffDisplayType)GetUserPreferenceValue("Staff.TabDisplayType", typeof(StaffDisplayType)) == value) return;
                SetUserPreferenceValue("Staff.TabDisplayType", value);
                NotifyPropertyChanged(_staff_TabDisplayTypeEventArgs);
            }
        }
        #endregion
        #region FixedAsset
        /// <summary>
        /// Same string rules as Staff_ModuleColour, under the FixedAsset.ModuleColour constant.
        /// </summary>
        public string FixedAsset_ModuleColour
        {
            get
            {
                return (string)GetUserPreferenceValue("FixedAsset.ModuleColour", typeof(string));
            }
            set
            {
                if ((string)GetUserPreferenceValue("FixedAsset.ModuleColour", typeof(string)) == value) return;
                SetUserPreferenceValue("FixedAsset.ModuleColour", value);
                NotifyPropertyChanged(_fixedAsset_ModuleColourEventArgs);
            }
        }
        /// <summary>
        /// Enum preference stored under FixedAsset.TabDisplayType; with no entry it reads as the
        /// FixedAssetDisplayType value 0.
        /// </summary>
        public FixedAssetDisplayType FixedAsset_TabHeaderDisplayType
        {
            get
            {
                return (FixedAssetDisplayType)GetUserPreferenceValue("FixedAsset.TabDisplayType", typeof(FixedAssetDisplayType));
            }
            set
            {
                if ((FixedAssetDisplayType)GetUserPreferenceValue("FixedAsset.TabDisplayType", typeof(FixedAssetDisplayType)) == value) return;
                SetUserPreferenceValue("FixedAsset.TabDisplayType", value);
                NotifyPropertyChanged(_fixedAsset_TabDisplayTypeEventArgs);
            }
        }
        /// <summary>
        /// As a DataMember property, serialization reads it through the getter and deserialization
        /// assigns it through the setter, which reaches UserPreferences only through
        /// SetUserPreferenceValue and so only updates an entry already in the list at that moment.
        /// </summary>
        [DataMember]
        public virtual int FixedAsset_DefaultSelectedTabEnquiry
        {
            get
            {
                return (int)GetUserPreferenceValue("FixedAsset.DefaultSelectedTabEnquiry", typeof(int));
            }
            set
            {
                if ((int)GetUserPreferenceValue("FixedAsset.DefaultSelectedTabEnquiry", typeof(int)) == value) return;
                SetUserPreferenceValue("FixedAsset.DefaultSelectedTabEnquiry", value);
                NotifyPropertyChanged(_fixedAsset_defaultSelectedTabEventArgs);
            }
        }
        #endregion
        #region Financials
        /// <summary>
        /// Same string rules as Staff_ModuleColour, under the Financials.ModuleColour constant.
        /// </summary>
        public string Financials_ModuleColour
        {
            get
            {
                return (string)GetUserPreferenceValue("Financials.ModuleColour", typeof(string));
            }
            set
            {
                if ((string)GetUserPreferenceValue("Financials.ModuleColour", typeof(string)) == value) return;
                SetUserPreferenceValue("Financials.ModuleColour", value);
                NotifyPropertyChanged(_financials_ModuleColourEventArgs);
            }
        }
        /// <summary>
        /// Int preference looked up by the exact text Financial.DefaultBankAccount, so an entry
        /// must carry that constant for this property to find it; reads as 0 when none does.
        /// </summary>
        public Int32 Financials_DefaultBankAccount
        {
            get
            {
                return (int)GetUserPreferenceValue("Financial.DefaultBankAccount", typeof(Int32));
            }
            set
            {
                if ((int)GetUserPreferenceValue("Financial.DefaultBankAccount", typeof(Int32)) == value) return;
                SetUserPreferenceValue("Financial.DefaultBankAccount", value);
                NotifyPropertyChanged(_financials_DefaultBankAccountEventArgs);
            }
        }
        /// <summary>
        /// Enum preference stored under Financials.TabDisplayType; with no entry it reads as the
        /// FinancialDisplayType value 0.
        /// </summary>
        public FinancialDisplayType Financials_TabHeaderDisplayType
        {
            get
            {
                return (FinancialDisplayType)GetUserPreferenceValue("Financials.TabDisplayType", typeof(FinancialDisplayType));
            }
            set
            {
                if ((FinancialDisplayType)GetUserPreferenceValue("Financials.TabDisplayType", typeof(FinancialDisplayType)) == value) return;
                SetUserPreferenceValue("Financials.TabDisplayType", value);
                NotifyPropertyChanged(_financial_TabDisplayTypeEventArgs);
            }
        }
        #endregion

		#region Cashbook
		/// <summary>
		/// Same string rules as Staff_ModuleColour, under the Cashbook.ModuleColour constant.
		/// </summary>
		public string Cashbook_ModuleColour
		{
			get
			{
				return (string)GetUserPreferenceValue("Cashbook.ModuleColour", typeof(string));
			}
			set
			{
				if ((string)GetUserPreferenceValue("Cashbook.ModuleColour", typeof(string)) == value) return;
				SetUserPreferenceValue("Cashbook.ModuleColour", value);
				NotifyPropertyChanged(_cashbook_ModuleColourEventArgs);
			}
		}
		#endregion

        #region Financial
        /// <summary>
        /// Serialized like FixedAsset_DefaultSelectedTabEnquiry: the serializer calls this getter
        /// and setter, and the value lives in the Financial.DefaultSelectedTabEnquiry entry, not in
        /// a field.
        /// </summary>
        [DataMember]
        public virtual int Financial_DefaultSelectedTabEnquiry
        {
            get
            {
                return (int)GetUserPreferenceValue("Financial.DefaultSelectedTabEnquiry", typeof(int));
            }
            set
            {
                if ((int)GetUserPreferenceValue("Financial.DefaultSelectedTabEnquiry", typeof(int)) == value) return;
                SetUserPreferenceValue("Financial.DefaultSelectedTabEnquiry", value);
                NotifyPropertyChanged(_financial_defaultSelectedTabEventArgs);
            }
        }
        #endregion
        #region Products
        /// <summary>
        /// Same string rules as Staff_ModuleColour, under the Products.ModuleColour constant.
        /// </summary>
        public string Products_ModuleColour
        {
            get
            {
                return (string)GetUserPreferenceValue("Products.ModuleColour", typeof(string));
            }
            set
            {
                if ((string)GetUserPreferenceValue("Products.ModuleColour", typeof(string)) == value) return;
                SetUserPreferenceValue("Products.ModuleColour", value);
                NotifyPropertyChanged(_products_ModuleColourEventArgs);
            }
        }
        /// <summary>
        /// Enum preference converted to and from its stored text as ProductPricesType; with no
        /// entry it reads as the value 0 of that enum.
        /// </summary>
        public ProductPricesType Products_KitsetRepriceType
        {
            get
            {
                return (ProductPricesType)GetUserPreferenceValue("Products.KitsetRepriceType", typeof(ProductPricesType));
            }
            set
            {
                if ((ProductPricesType)GetUserPreferenceValue("Products.KitsetRepriceType", typeof(ProductPricesType)) == value) return;
                SetUserPreferenceValue("Products.KitsetRepriceType", value);
                NotifyPropertyChanged(_products_KitsetRepriceTypeEventArgs);
            }
        }
        /// <summary>
        /// Stored under Products.TabHeaderDisplayType, while the Staff, FixedAsset and Financials
        /// equivalents use a constant ending in .TabDisplayType.
        /// </summary>
        public ProductDisplayType Products_TabHeaderDisplayType
        {
            get
            {
                return (ProductDisplayType)GetUserPreferenceValue("Products.TabHeaderDisplayType", typeof(ProductDisplayType));
            }
            set
            {
                if ((ProductDisplayType)GetUserPreferenceValue("Products.TabHeaderDisplayType", typeof(ProductDisplayType)) == value) return;
                SetUserPreferenceValue("Products.TabHeaderDisplayType", value);
                NotifyPropertyChanged(_products_TabHeaderDisplayTypeEventArgs);
            }
        }
        #endregion
        #region Customer
        /// <summary>
        /// Serialized like the other DefaultSelectedTabEnquiry properties, through this getter and
        /// setter, with its value held in the Customer.DefaultSelectedTabEnquiry entry; reads as 0
        /// when that entry is absent.
        /// </summary>
        [DataMember]
        public virtual int Customer_DefaultSelectedTabEnquiry
        {
            get
            {
                return (int)GetUserPreferenceValue("Customer.DefaultSelectedTabEnquiry", typeof(int));
            }
            set
            {
                if ((int)GetUserPreferenceValue("Customer.DefaultSelectedTabEnquiry", typeof(int)) == value) return;
                SetUserPreferenceValue("Customer.DefaultSelectedTabEnquiry", value);
                NotifyPropertyChanged(_customer_defaultSelectedTabEventArgs);
            }
        }
        #endregion
    }
}
