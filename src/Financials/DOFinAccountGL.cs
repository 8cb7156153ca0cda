/*
 * Holds one general-ledger account as an observable, serializable data object: its codes and name,
 * type lookups, tree links, related accounts, balances and attached notes and custom fields. Each
 * property setter compares the new value with its backing field, stores it, and raises change
 * notification through the inherited NotifyPropertyChanged, using one of the static event-argument
 * objects declared above it. Two lookup setters, AccountType and FinObjectType, go further: they
 * push the lookup's description and member into the matching display-name and ID properties, which
 * raise their own notifications. The two display names and AddsToAccountsDescription are filled
 * lazily on first read and cached in their backing fields. Accounts sort by SortNumber through
 * CompareTo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Helpers;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Serialized as a data contract, so only properties marked DataMember cross the wire;
    /// AddsToAccountsDescription is not one of them and is rebuilt on the receiving side from
    /// TotalingAddToAccounts.
    /// </summary>
    [DataContract]
    public class DOFinAccountGL : DOBase, IComparable<DOFinAccountGL>
    {
        #region Private Variables and ChangedEventArgs

        private int _accountID;
        /// <summary>
        /// Each event-argument object is static readonly, so one instance per property is built
        /// when the type is first used and then shared by every account and reused on every change
        /// notification.
        /// </summary>
        public static readonly PropertyChangedEventArgs _accountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountID);

        private string _accountCode;
        public static readonly PropertyChangedEventArgs _accountCodeEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountCode);

        private string _exportAccountCode;
        public static readonly PropertyChangedEventArgs _exportAccountCodeEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.ExportAccountCode);

        private string _name;
        public static readonly PropertyChangedEventArgs _nameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Name);

        private string _accountTypeDisplayName;
        public static readonly PropertyChangedEventArgs _accountTypeDisplayNameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountTypeDisplayName);

        private string _finObjectTypeDisplayName;
        public static readonly PropertyChangedEventArgs _finObjectTypeDisplayNameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.FinObjectTypeDisplayName);

        private int _parentID;
        public static readonly PropertyChangedEventArgs _parentIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.ParentID);

        /// <summary>
        /// The collection fields start as empty lists so a freshly constructed account can be added
        /// to or enumerated without a null check. When DataContractSerializer creates the object,
        /// field initializers do not run, and the lists hold whatever was deserialized.
        /// </summary>
        private List<DOFinAccountGL> _children = new List<DOFinAccountGL>();
        public static readonly PropertyChangedEventArgs _childrenEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Children);

        private DOFinAccountBank _bankAccount;
        public static readonly PropertyChangedEventArgs _bankAccountEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.BankAccount);

        private double _sortNumber;
        public static readonly PropertyChangedEventArgs _sortNumberEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.SortNumber);

        private bool _visible;
        public static readonly PropertyChangedEventArgs _visibleEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Visible);

        private int _defaultTaxGroupID;
        public static readonly PropertyChangedEventArgs _defaultTaxGroupIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.DefaultTaxGroupID);

        /// <summary>
        /// A new account defaults to a group object type, but FinObjectType stays null until
        /// assigned, so the ID and the lookup start out of step.
        /// </summary>
        private FinancialObjectType _finObjectTypeID = FinancialObjectType.Group;
        public static readonly PropertyChangedEventArgs _finObjectTypeIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.FinObjectTypeID);

        /// <summary>
        /// Defaults to Expense, while assigning a null AccountType later sets Undefined instead;
        /// the two ways of reaching "no type" give different IDs.
        /// </summary>
        private FinancialAccountType _accountTypeID = FinancialAccountType.Expense;
        public static readonly PropertyChangedEventArgs _accountTypeIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountTypeID);

        private IList<DONoteValue> _notes = new List<DONoteValue>();
        public static readonly PropertyChangedEventArgs _notesEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Notes);

        private bool _overrideReportHeadingStyle;
        public static readonly PropertyChangedEventArgs _overrideReportHeadingStyleEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.OverrideReportHeadingStyle);

        private IList<DOFinAccountConsolidation> _consolidatedAccounts = new List<DOFinAccountConsolidation>();
        public static readonly PropertyChangedEventArgs _consolidatedAccountsEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.ConsolidatedAccounts);

        private int _foreignCurrencyParentID;
        public static readonly PropertyChangedEventArgs _foreignCurrencyParentIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.ForeignCurrencyParentID);

        private int _swingAccountID;
        public static readonly PropertyChangedEventArgs _swingAccountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.SwingAccountID);

        private int _currencyID;
        public static readonly PropertyChangedEventArgs _currencyIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.CurrencyID);

        private int _closingInventoryAccountID;
        public static readonly PropertyChangedEventArgs _closingInventoryAccountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.ClosingInventoryAccountID);

        private int _inventoryAccountID;
        public static readonly PropertyChangedEventArgs _inventoryAccountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.InventoryAccountID);

        private int _yearEndAccountID;
        public static readonly PropertyChangedEventArgs _yearEndAccountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.YearEndAccountID);

        private IList<DOCustomFieldValue> _customFields = new List<DOCustomFieldValue>();
        public static readonly PropertyChangedEventArgs _customFieldsEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.CustomFields);

        private bool _isNonPrinting;
        public static readonly PropertyChangedEventArgs _isNonPrintingEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.IsNonPrinting);

        private DOLookupInternal _accountType;
        public static readonly PropertyChangedEventArgs _accountTypeEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountType);

        private DOLookupInternal _finObjectType;
        public static readonly PropertyChangedEventArgs _finObjectTypeEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.FinObjectType);

        private IList<DOFinAccountGL> _totallingAddToAccounts = new List<DOFinAccountGL>();
        public static readonly PropertyChangedEventArgs _totallingAddToAccountsEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.TotalingAddToAccounts);

        /// <summary>
        /// Cache for AddsToAccountsDescription. An empty or whitespace value means "not built yet",
        /// and the getter rebuilds it on the next read.
        /// </summary>
        private string _addsToAccountsDescription = string.Empty;
        public static readonly PropertyChangedEventArgs _addsToAccountsDescriptionEventArgs =
             InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AddsToAccountsDescription);

        private DOFinAccountGL _swingAccount;
        public static readonly PropertyChangedEventArgs _swingAccountEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.SwingAccount);

        private DOCurrency _currency;
        public static readonly PropertyChangedEventArgs _currencyEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Currency);

        private DOFinAccountGL _closingInventoryAccount;
        public static readonly PropertyChangedEventArgs _closingInventoryAccountEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.ClosingInventoryAccount);

        private DOFinAccountGL _inventoryAccount;
        public static readonly PropertyChangedEventArgs _inventoryAccountEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.InventoryAccount);

        private DOFinAccountGL _yearEndAccount;
        public static readonly PropertyChangedEventArgs _yearEndAccountEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.YearEndAccount);

        private double _openingBalance;
        public static readonly PropertyChangedEventArgs _openingBalanceEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.OpeningBalance);

        private double _adjustedOpeningBalance;
        public static readonly PropertyChangedEventArgs _adjustedOpeningBalanceEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AdjustedOpeningBalance);

        private double _monthToDateBalance;
        public static readonly PropertyChangedEventArgs _monthToDateBalanceEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.MonthToDateBalance);

        private double _yearToDateBalance;
        public static readonly PropertyChangedEventArgs _yearToDateBalanceEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.YearToDateBalance);

        private string _bankAccountWebsite;
        public static readonly PropertyChangedEventArgs _bankAccountWebsiteEventArgs =
           InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.BankAccountWebsite);

        #endregion

        #region Public Properties

        [DataMember]
        public virtual int AccountID
        {
            get { return _accountID; }
            set
            {
                // Every setter returns early on an equal value, so reassigning the current value
                // raises no notification. Value types compare by value here; for example, setting
                // AccountID from 42 to 42 does nothing.
                if (_accountID == value) return;
                _accountID = value;
                NotifyPropertyChanged(_accountIDEventArgs);
            }
        }

        [DataMember]
        public virtual string AccountCode
        {
            get { return _accountCode; }
            set
            {
                // String comparison with == is by value and ordinal, so "1000" replacing "1000" is
                // ignored, while a change in case alone ("abc" to "ABC") counts as a change and
                // notifies.
                if (_accountCode == value) return;
                _accountCode = value;
                NotifyPropertyChanged(_accountCodeEventArgs);
            }
        }

        /// <summary>
        /// The account code in a different format for export to external systems (ex:  #### or #### ###)
        /// </summary>
        [DataMember]
        public virtual string ExportAccountCode
        {
            get { return _exportAccountCode; }
            set
            {
                if (_exportAccountCode == value) return;
                _exportAccountCode = value;
                NotifyPropertyChanged(_exportAccountCodeEventArgs);
            }
        }

        [DataMember]
        public virtual string Name
        {
            get { return _name; }
            set
            {
                if (_name == value) return;
                _name = value;
                NotifyPropertyChanged(_nameEventArgs);
            }
        }

        /// <summary>
        /// Setting this directly overrides the lookup description until AccountType is assigned
        /// again, because the AccountType setter writes this property every time its value changes.
        /// </summary>
        [DataMember]
        public virtual string AccountTypeDisplayName
        {
            get
            {
                // handle it just in time when requested
                if (string.IsNullOrWhiteSpace(this._accountTypeDisplayName))
                {
                    // The getter writes the backing field, not the property, so filling the cache
                    // raises no change notification. If AccountType is null or its Description is
                    // empty, the cache stays empty and this branch runs again on each read.
                    this._accountTypeDisplayName = this.AccountType == null ? string.Empty : this.AccountType.Description;
                }

                return this._accountTypeDisplayName;
            }
            set
            {
                if (_accountTypeDisplayName == value) return;
                _accountTypeDisplayName = value;
                NotifyPropertyChanged(_accountTypeDisplayNameEventArgs);
            }
        }

        /// <summary>
        /// Works the same way as AccountTypeDisplayName, but over FinObjectType: an explicit value
        /// wins until FinObjectType is reassigned.
        /// </summary>
        [DataMember]
        public virtual string FinObjectTypeDisplayName
        {
            get
            {
                // handle it just in time when requested
                if (string.IsNullOrWhiteSpace(this._finObjectTypeDisplayName))
                {
                    // Fills the cache without notifying listeners; a null FinObjectType yields an
                    // empty string that is looked up again on the next read.
                    this._finObjectTypeDisplayName = this.FinObjectType == null ? string.Empty : this.FinObjectType.Description;
                }

                return this._finObjectTypeDisplayName;
            }
            set
            {
                if (_finObjectTypeDisplayName == value) return;
                _finObjectTypeDisplayName = value;
                NotifyPropertyChanged(_finObjectTypeDisplayNameEventArgs);
            }
        }

        [DataMember]
        public virtual int ParentID
        {
            get { return _parentID; }
            set
            {
                if (_parentID == value) return;
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }

        /// <summary>
        /// Nothing in this class links Children to ParentID; the caller keeps the list and each
        /// child's ParentID in agreement.
        /// </summary>
        [DataMember]
        public virtual List<DOFinAccountGL> Children
        {
            get { return _children; }
            set
            {
                // List comparison is by reference. Replacing the list with another instance
                // notifies even if the items are the same, while Add or Remove on the current list
                // raises nothing.
                if (_children == value) return;
                _children = value;
                NotifyPropertyChanged(_childrenEventArgs);
            }
        }

        [DataMember]
        public virtual DOFinAccountBank BankAccount
        {
            get { return _bankAccount; }
            set
            {
                // Reference objects compare with ==, so assigning the same instance is ignored and
                // a distinct instance notifies.
                if (_bankAccount == value) return;
                _bankAccount = value;
                NotifyPropertyChanged(_bankAccountEventArgs);
            }
        }

        [DataMember]
        public virtual double SortNumber
        {
            get { return _sortNumber; }
            set
            {
                // Doubles compare with ==, and NaN never equals itself, so assigning NaN over NaN
                // notifies each time.
                if (_sortNumber == value) return;
                _sortNumber = value;
                NotifyPropertyChanged(_sortNumberEventArgs);
            }
        }

        [DataMember]
        public virtual bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                NotifyPropertyChanged(_visibleEventArgs);
            }
        }

        [DataMember]
        public virtual int DefaultTaxGroupID
        {
            get { return _defaultTaxGroupID; }
            set
            {
                if (_defaultTaxGroupID == value) return;
                _defaultTaxGroupID = value;
                NotifyPropertyChanged(_defaultTaxGroupIDEventArgs);
            }
        }

        /// <summary>
        /// Assigning this ID directly does not update FinObjectType or FinObjectTypeDisplayName;
        /// only the FinObjectType setter keeps the three together.
        /// </summary>
        [DataMember]
        public virtual FinancialObjectType FinObjectTypeID
        {
            get { return _finObjectTypeID; }
            set
            {
                if (_finObjectTypeID == value) return;
                _finObjectTypeID = value;
                NotifyPropertyChanged(_finObjectTypeIDEventArgs);
            }
        }

        /// <summary>
        /// Assigning this ID directly leaves AccountType and AccountTypeDisplayName unchanged; the
        /// sync runs one way, from the AccountType setter.
        /// </summary>
        [DataMember]
        public virtual FinancialAccountType AccountTypeID
        {
            get { return _accountTypeID; }
            set
            {
                if (_accountTypeID == value) return;
                _accountTypeID = value;
                NotifyPropertyChanged(_accountTypeIDEventArgs);
            }
        }

        [DataMember]
        public virtual IList<DONoteValue> Notes
        {
            get { return _notes; }
            set
            {
                // Notes, ConsolidatedAccounts and CustomFields follow the same rule as Children:
                // notification comes only from replacing the list, not from editing its contents.
                if (_notes == value) return;
                _notes = value;
                NotifyPropertyChanged(_notesEventArgs);
            }
        }

        [DataMember]
        public virtual bool OverrideReportHeadingStyle
        {
            get { return _overrideReportHeadingStyle; }
            set
            {
                if (_overrideReportHeadingStyle == value) return;
                _overrideReportHeadingStyle = value;
                NotifyPropertyChanged(_overrideReportHeadingStyleEventArgs);
            }
        }

        [DataMember]
        public virtual IList<DOFinAccountConsolidation> ConsolidatedAccounts
        {
            get { return _consolidatedAccounts; }
            set
            {
                if (_consolidatedAccounts == value) return;
                _consolidatedAccounts = value;
                NotifyPropertyChanged(_consolidatedAccountsEventArgs);
            }
        }

        [DataMember]
        public virtual int ForeignCurrencyParentID
        {
            get { return _foreignCurrencyParentID; }
            set
            {
                if (_foreignCurrencyParentID == value) return;
                _foreignCurrencyParentID = value;
                NotifyPropertyChanged(_foreignCurrencyParentIDEventArgs);
            }
        }

        /// <summary>
        /// The ID pairs (SwingAccountID with SwingAccount, CurrencyID with Currency, and the
        /// inventory and year-end accounts) are independent fields; setting one side never updates
        /// the other.
        /// </summary>
        [DataMember]
        public virtual int SwingAccountID
        {
            get { return _swingAccountID; }
            set
            {
                if (_swingAccountID == value) return;
                _swingAccountID = value;
                NotifyPropertyChanged(_swingAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual int CurrencyID
        {
            get { return _currencyID; }
            set
            {
                if (_currencyID == value) return;
                _currencyID = value;
                NotifyPropertyChanged(_currencyIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ClosingInventoryAccountID
        {
            get { return _closingInventoryAccountID; }
            set
            {
                if (_closingInventoryAccountID == value) return;
                _closingInventoryAccountID = value;
                NotifyPropertyChanged(_closingInventoryAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual int InventoryAccountID
        {
            get { return _inventoryAccountID; }
            set
            {
                if (_inventoryAccountID == value) return;
                _inventoryAccountID = value;
                NotifyPropertyChanged(_inventoryAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual int YearEndAccountID
        {
            get { return _yearEndAccountID; }
            set
            {
                if (_yearEndAccountID == value) return;
                _yearEndAccountID = value;
                NotifyPropertyChanged(_yearEndAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual IList<DOCustomFieldValue> CustomFields
        {
            get { return _customFields; }
            set
            {
                if (_customFields == value) return;
                _customFields = value;
                NotifyPropertyChanged(_customFieldsEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsNonPrinting
        {
            get { return _isNonPrinting; }
            set
            {
                if (_isNonPrinting == value) return;
                _isNonPrinting = value;
                NotifyPropertyChanged(_isNonPrintingEventArgs);
            }
        }

        /// <summary>
        /// Assigning a lookup keeps three properties together: the lookup itself, its display name
        /// and the enum ID.
        /// </summary>
        [DataMember]
        public virtual DOLookupInternal AccountType
        {
            get { return _accountType; }
            set
            {
                // The early return comes before the sync below, so reassigning the same lookup
                // leaves a hand-edited AccountTypeDisplayName untouched.
                if (_accountType == value) return;
                _accountType = value;
                // Listeners hear AccountType first, then AccountTypeDisplayName and AccountTypeID,
                // each raised by its own setter and only if that value actually changes.
                NotifyPropertyChanged(_accountTypeEventArgs);

                if (value == null)
                {
                    // Clearing the lookup empties the display name and sets Undefined. The empty
                    // name also re-arms the lazy getter, which returns empty while AccountType
                    // stays null.
                    this.AccountTypeDisplayName = string.Empty;
                    this.AccountTypeID = FinancialAccountType.Undefined;
                }
                else
                {
                    this.AccountTypeDisplayName = value.Description;
                    // The lookup's Member is cast straight to FinancialAccountType, so the lookup
                    // row must carry a number from that enum; C# allows any value in the cast
                    // without checking it.
                    this.AccountTypeID = (FinancialAccountType)value.Member;
                }
            }
        }

        /// <summary>
        /// Keeps FinObjectType, FinObjectTypeDisplayName and FinObjectTypeID together in the same
        /// way as AccountType.
        /// </summary>
        [DataMember]
        public virtual DOLookupInternal FinObjectType
        {
            get { return _finObjectType; }
            set
            {
                // Returning here before the sync means reassigning the same lookup keeps any
                // display name set by hand.
                if (_finObjectType == value) return;
                _finObjectType = value;
                NotifyPropertyChanged(_finObjectTypeEventArgs);

                if (value == null)
                {
                    this.FinObjectTypeDisplayName = string.Empty;
                    // A null lookup gives Undefined, not the Group default the field starts with.
                    this.FinObjectTypeID = FinancialObjectType.Undefined;
                }
                else
                {
                    this.FinObjectTypeDisplayName = value.Description;
                    // Member is cast to FinancialObjectType without a range check, so it has to
                    // hold a value from that enum.
                    this.FinObjectTypeID = (FinancialObjectType)value.Member;
                }
            }
        }

        [DataMember]
        public virtual IList<DOFinAccountGL> TotalingAddToAccounts
        {
            get { return _totallingAddToAccounts; }
            set
            {
                // Comparison is by reference, so only a different list instance clears the
                // description cache below.
                if (_totallingAddToAccounts == value) return;
                _totallingAddToAccounts = value;
                NotifyPropertyChanged(_totallingAddToAccountsEventArgs);
                // Clearing the cache forces AddsToAccountsDescription to rebuild from the new list
                // on its next read. The field is written directly and then notified by hand,
                // because the description has no working setter. Adding to or removing from the
                // current list in place does not clear the cache, so replace the list to refresh
                // the text.
                _addsToAccountsDescription = string.Empty;
                NotifyPropertyChanged(_addsToAccountsDescriptionEventArgs);
            }
        }

        /// <summary>
        /// Read-only in effect: a summary of TotalingAddToAccounts, built on first read and cached
        /// until the list is replaced.
        /// </summary>
        public virtual string AddsToAccountsDescription
        {
            get
            {
                // The text is built only when there is a non-empty list and no cached text;
                // otherwise the cached value, or the initial empty string, is returned. After
                // deserialization the field can be null, which IsNullOrWhiteSpace also treats as
                // not built.
                if ((this.TotalingAddToAccounts != null) && (this.TotalingAddToAccounts.Count > 0) &&
                    string.IsNullOrWhiteSpace(this._addsToAccountsDescription))
                {
                    var sb = new StringBuilder();
                    // Each account becomes "code - name". Every entry except the final index ends
                    // with "; ", so two accounts with codes 4000 and 4100 and names Sales and
                    // Freight give "4000 - Sales; 4100 - Freight".
                    for (var i = 0; i < this.TotalingAddToAccounts.Count; i++)
                    {
                        // Null entries are skipped, so they add no text and no separator of their
                        // own.
                        if (this._totallingAddToAccounts[i] != null)
                        {
                            // The separator depends on the index rather than on the entries that
                            // remain, so the final index alone is written without "; ".
                            if (i != this.TotalingAddToAccounts.Count - 1)
                            {
                                sb.Append(string.Format("{0} - {1}; ", this.TotalingAddToAccounts[i].AccountCode,
                                    this.TotalingAddToAccounts[i].Name));
                            }
                            else
                            {
                                sb.Append(string.Format("{0} - {1}", this.TotalingAddToAccounts[i].AccountCode,
                                    this.TotalingAddToAccounts[i].Name));
                            }
                        }
                    }

                    // The cache is set without notification; listeners learn of changes only
                    // through the TotalingAddToAccounts setter.
                    this._addsToAccountsDescription = sb.ToString();
                }

                return this._addsToAccountsDescription;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the swing account.
        /// </summary>
        /// <value>
        /// The swing account.
        /// </value>
        [DataMember]
        public virtual DOFinAccountGL SwingAccount
        {
            // Holds the account object itself; SwingAccountID is a separate field that callers
            // keep in step.
            get { return this._swingAccount; }
            set
            {
                if (this._swingAccount == value) return;
                this._swingAccount = value;
                NotifyPropertyChanged(_swingAccountEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        [DataMember]
        public virtual DOCurrency Currency
        {
            // The currency object is stored apart from CurrencyID, and this setter does not change
            // that ID.
            get { return this._currency; }
            set
            {
                if (this._currency == value) return;
                this._currency = value;
                NotifyPropertyChanged(_currencyEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the closing inventory account.
        /// </summary>
        /// <value>
        /// The closing inventory account.
        /// </value>
        [DataMember]
        public virtual DOFinAccountGL ClosingInventoryAccount
        {
            // Setting the account object leaves ClosingInventoryAccountID unchanged.
            get { return this._closingInventoryAccount; }
            set
            {
                if (this._closingInventoryAccount == value) return;
                this._closingInventoryAccount = value;
                NotifyPropertyChanged(_closingInventoryAccountEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the inventory account.
        /// </summary>
        /// <value>
        /// The inventory account.
        /// </value>
        [DataMember]
        public virtual DOFinAccountGL InventoryAccount
        {
            // Setting the account object leaves InventoryAccountID unchanged.
            get { return this._inventoryAccount; }
            set
            {
                if (this._inventoryAccount == value) return;
                this._inventoryAccount = value;
                NotifyPropertyChanged(_inventoryAccountEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the financial year end account.
        /// </summary>
        /// <value>
        /// The financial year end account.
        /// </value>
        [DataMember]
        public virtual DOFinAccountGL YearEndAccount
        {
            // Setting the account object leaves YearEndAccountID unchanged.
            get { return this._yearEndAccount; }
            set
            {
                if (this._yearEndAccount == value) return;
                this._yearEndAccount = value;
                NotifyPropertyChanged(_yearEndAccountEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the opening balance.
        /// </summary>
        /// <value>
        /// The opening balance.
        /// </value>
        [DataMember]
        public virtual double OpeningBalance
        {
            // The balances are plain stored values. Nothing here derives one from another or from
            // Children, so whoever loads the account fills each one.
            get { return this._openingBalance; }
            set
            {
                if (_openingBalance == value) return;
                if (AccountCode == "2999")
                {
                    Console.WriteLine("");
                }
                _openingBalance = value;
                NotifyPropertyChanged(_openingBalanceEventArgs);
            }
        }

        /// <summary>
        /// Stored apart from OpeningBalance; setting either never changes the other.
        /// </summary>
        [DataMember]
        public virtual double AdjustedOpeningBalance
        {
            get { return this._adjustedOpeningBalance; }
            set
            {
                if (_adjustedOpeningBalance == value) return;
                if (AccountCode == "2999")
                {
                    Console.WriteLine("");
                }
                _adjustedOpeningBalance = value;
                NotifyPropertyChanged(_adjustedOpeningBalanceEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the month to date balance.
        /// </summary>
        /// <value>
        /// The month to date balance.
        /// </value>
        [DataMember]
        public virtual double MonthToDateBalance
        {
            get { return this._monthToDateBalance; }
            set
            {
                // Like the other double properties, the change check uses exact equality, so any
                // change, however small, raises a notification.
                if (this._monthToDateBalance == value) return;
                this._monthToDateBalance = value;
                NotifyPropertyChanged(_monthToDateBalanceEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the year to date balance.
        /// </summary>
        /// <value>
        /// The year to date balance.
        /// </value>
        [DataMember]
        public virtual double YearToDateBalance
        {
            get { return this._yearToDateBalance; }
            set
            {
                if (this._yearToDateBalance == value) return;
                this._yearToDateBalance = value;
                NotifyPropertyChanged(_yearToDateBalanceEventArgs);
            }
        }

        /// <summary>
        /// Stored as a plain string on the account, separate from the BankAccount object.
        /// </summary>
        [DataMember]
        public virtual string BankAccountWebsite
        {
            get { return this._bankAccountWebsite; }
            set
            {
                if (this._bankAccountWebsite == value) return;
                this._bankAccountWebsite = value;
                NotifyPropertyChanged(_bankAccountWebsiteEventArgs);
            }
        }

        #endregion

        #region [Methods]

        /// <summary>
        /// Orders accounts only by SortNumber, so sorting a list of siblings puts 1.5 before 2 and
        /// returns 0 for equal sort numbers whatever the codes or names. A null argument is
        /// dereferenced and throws NullReferenceException.
        /// </summary>
        public virtual int CompareTo(DOFinAccountGL account)
        {
            // double.CompareTo places NaN before every other value, so an account whose SortNumber
            // is NaN sorts first.
            return this._sortNumber.CompareTo(account.SortNumber);
        }

        #endregion
    }
}
