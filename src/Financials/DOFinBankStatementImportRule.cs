/*
 * Holds one bank statement import rule as a serializable, observable data object: the accounts it
 * targets, the text it matches, its process type and a split given as either a percentage or a
 * fixed amount. Most setters return early when the value is unchanged, store it and call
 * NotifyPropertyChanged with a static event-args instance built once. Percentage and FixedAmount
 * use the CanSetAmount flag to keep each other at zero. TransactionGLAccount and CustomerAccount
 * copy a name and ID into Description and AccountID. IsEqual compares this rule with another,
 * letting this rule's empty fields match anything.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Customers;
using Mellelix.DataObjects.Helpers;

#endregion

namespace Mellelix.DataObjects.Financials {
    #region Using Directives

    #endregion

    /// <summary>
    /// Derives from DOBase, which supplies NotifyPropertyChanged; each DataMember property is
    /// exposed to DataContract serialization.
    /// </summary>
    [DataContract]
    public class DOFinBankStatementImportRule : DOBase {
        #region Public Properties

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual int RuleID {
            get {
                return _ruleID;
            }
            set {
                if (_ruleID == value)
                    return;

                _ruleID = value;
                NotifyPropertyChanged(_ruleIDEventArgs);
            }
        }

        #endregion

        private int _ruleID;
        /// <summary>
        /// Built once for the type from the property selector, so each RuleID change reuses the
        /// same event-args object instead of allocating a new one.
        /// </summary>
        public static readonly PropertyChangedEventArgs _ruleIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.RuleID);

        /// <summary>
        /// Set directly, or overwritten as a side effect whenever TransactionGLAccount or
        /// CustomerAccount is assigned; the later of those two assignments decides the value.
        /// </summary>
        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual int AccountID {
            get {
                return _accountID;
            }
            set {
                if (_accountID == value)
                    return;

                _accountID = value;
                NotifyPropertyChanged(_accountIDEventArgs);
            }
        }

        #endregion

        private int _accountID;
        public static readonly PropertyChangedEventArgs _accountIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.AccountID);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual int BankAccountID {
            get {
                return _bankAccountID;
            }
            set {
                if (_bankAccountID == value)
                    return;

                _bankAccountID = value;
                NotifyPropertyChanged(_bankAccountIDEventArgs);
            }
        }

        #endregion

        private int _bankAccountID;
        public static readonly PropertyChangedEventArgs _bankAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.BankAccountID);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual string OtherParty {
            get {
                return _otherParty;
            }
            set {
                if (_otherParty == value)
                    return;

                _otherParty = value;
                NotifyPropertyChanged(_otherPartyEventArgs);
            }
        }

        #endregion

        private string _otherParty;
        public static readonly PropertyChangedEventArgs _otherPartyEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.OtherParty);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual string Memo {
            get {
                return _memo;
            }
            set {
                if (_memo == value)
                    return;

                _memo = value;
                NotifyPropertyChanged(_memoEventArgs);
            }
        }

        #endregion

        private string _memo;
        public static readonly PropertyChangedEventArgs _memoEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.Memo);

        /// <summary>
        /// Compared exactly in IsEqual, so unlike most fields it never acts as a wildcard;
        /// ProcessTypeDisplay reads and writes this value through its enum name.
        /// </summary>
        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual CashbookImportAssignToType ProcessType {
            get {
                return _processType;
            }
            set {
                if (_processType == value)
                    return;

                _processType = value;
                NotifyPropertyChanged(_processTypeEventArgs);
            }
        }

        #endregion

        private CashbookImportAssignToType _processType;
        public static readonly PropertyChangedEventArgs _processTypeEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.ProcessType);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual string DisplayName {
            get {
                return _displayName;
            }
            set {
                if (_displayName == value)
                    return;

                _displayName = value;
                NotifyPropertyChanged(_displayNameEventArgs);
            }
        }

        #endregion

        private string _displayName;
        public static readonly PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.DisplayName);

        /// <summary>
        /// Compared exactly in IsEqual, so a rule with ParentRuleID 0 only matches rules whose
        /// ParentRuleID is also 0.
        /// </summary>
        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual int ParentRuleID {
            get {
                return _parentRuleID;
            }
            set {
                if (_parentRuleID == value)
                    return;

                _parentRuleID = value;
                NotifyPropertyChanged(_parentRuleIDEventArgs);
            }
        }

        #endregion

        private int _parentRuleID;
        public static readonly PropertyChangedEventArgs _parentRuleIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.ParentRuleID);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual double Percentage {
            get {
                return _percentage;
            }
            set {
                // The unchanged-value check runs on the raw input before clamping, so with 100
                // stored, assigning 150 passes it, clamps back to 100, and still zeroes
                // FixedAmount and raises the notification.
                if (_percentage == value)
                    return;

                // Clamps to the range 0 to 100, for example 150 becomes 100 and -5 becomes 0.
                if (value > Convert.ToDouble(100))
                    value = Convert.ToDouble(100);
                if (value < Convert.ToDouble(0))
                    value = Convert.ToDouble(0);
                _percentage = value;

                // Clearing CanSetAmount before writing FixedAmount stops the FixedAmount setter
                // from zeroing Percentage in turn, which would otherwise undo this assignment and
                // recurse back here; each toggle also raises its own CanSetAmount notification.
                if (CanSetAmount) {
                    CanSetAmount = false;
                    FixedAmount = Convert.ToDouble(0);
                    CanSetAmount = true;
                }
                NotifyPropertyChanged(_percentageEventArgs);
            }
        }

        #endregion

        private double _percentage;
        public static readonly PropertyChangedEventArgs _percentageEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.Percentage);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual double FixedAmount {
            get {
                return _fixedAmount;
            }
            set {
                // No clamping here, so any value, including a negative one, is stored as given.
                if (_fixedAmount == value)
                    return;

                _fixedAmount = value;

                // Mirrors the Percentage setter: with the flag cleared, the nested Percentage
                // assignment does not come back and reset FixedAmount. Example: Percentage 25,
                // then FixedAmount 40 gives Percentage 0 and FixedAmount 40.
                if (CanSetAmount) {
                    CanSetAmount = false;
                    Percentage = Convert.ToDouble(0);
                    CanSetAmount = true;
                }
                NotifyPropertyChanged(_fixedAmountEventArgs);
            }
        }

        #endregion

        private double _fixedAmount;
        public static readonly PropertyChangedEventArgs _fixedAmountEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.FixedAmount);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual bool UseAutoPay {
            get {
                return _useAutoPay;
            }
            set {
                if (_useAutoPay == value)
                    return;

                _useAutoPay = value;
                NotifyPropertyChanged(_useAutoPayEventArgs);
            }
        }

        #endregion

        private bool _useAutoPay;
        public static readonly PropertyChangedEventArgs _useAutoPayEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.UseAutoPay);

        /// <summary>
        /// Stored and serialized, but IsEqual does not read it.
        /// </summary>
        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual bool CheckForEquality {
            get {
                return _checkForEquality;
            }
            set {
                if (_checkForEquality == value)
                    return;

                _checkForEquality = value;
                NotifyPropertyChanged(_checkForEqualityEventArgs);
            }
        }

        #endregion

        public static readonly PropertyChangedEventArgs _checkForEqualityEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.CheckForEquality);

        /// <summary>
        /// Acts as a guard that is held false only while the Percentage or FixedAmount setter
        /// clears the other value. If left false, setting either one no longer zeroes the other, so
        /// both can be non-zero at once.
        /// </summary>
        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual bool CanSetAmount {
            get {
                return _canSetAmount;
            }
            set {
                if (_canSetAmount == value)
                    return;

                _canSetAmount = value;
                NotifyPropertyChanged(_canSetAmountEventArgs);
            }
        }

        #endregion

        public static readonly PropertyChangedEventArgs _canSetAmountEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.CanSetAmount);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual string Description {
            get {
                return _description;
            }
            set {
                if (_description == value)
                    return;

                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        #endregion

        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.Description);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual DOFinAccountGL TransactionGLAccount {
            get {
                return _transactionGLAccount;
            }
            set {
                // Compares references, so assigning a different instance that holds the same
                // account still runs the copy below and raises the notifications.
                if (ReferenceEquals(_transactionGLAccount, value))
                    return;

                _transactionGLAccount = value;
                // Copies the account name and ID into Description and AccountID; assigning null
                // clears them to an empty string and 0. Each copy raises that property's own
                // notification before this one.
                if (value != null) {
                    Description = value.Name;
                    AccountID = value.AccountID;
                } else {
                    Description = string.Empty;
                    AccountID = 0;
                }
                NotifyPropertyChanged(_transactionGLAccountEventArgs);
            }
        }

        #endregion

        private DOFinAccountGL _transactionGLAccount;
        public static readonly PropertyChangedEventArgs _transactionGLAccountEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.TransactionGLAccount);

        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual DOCustomer CustomerAccount {
            get {
                return _customerAccount;
            }
            set {
                if (ReferenceEquals(_customerAccount, value))
                    return;

                _customerAccount = value;
                // Uses TradingName and CustomerID for the same copy, so assigning a customer
                // replaces whatever a GL account assignment wrote earlier.
                if (value != null) {
                    Description = value.TradingName;
                    AccountID = value.CustomerID;
                } else {
                    Description = string.Empty;
                    AccountID = 0;
                }
                NotifyPropertyChanged(_customerAccountEventArgs);
            }
        }

        #endregion

        private DOCustomer _customerAccount;
        public static readonly PropertyChangedEventArgs _customerAccountEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.CustomerAccount);


        /// <summary>
        /// Exposes ProcessType as text, with underscores in the enum name shown as spaces; for a
        /// member named A_B the display is "A B".
        /// </summary>
        [DataMember]
        #region PropertyChangedEventArgs & Property Name

        public virtual string ProcessTypeDisplay {
            get {
                // Enum.GetName returns null for a value that has no named member, so Replace on
                // the next line would then throw.
                _processTypeDisplay = Enum.GetName(typeof (CashbookImportAssignToType), ProcessType);
                _processTypeDisplay = _processTypeDisplay.Replace("_", " ");
                return _processTypeDisplay;
            }
            // Has no unchanged-value check, so every assignment raises this notification, even
            // when ProcessType itself does not change.
            set {
                _processTypeDisplay = value;
                // Turns spaces back into underscores, so "A B" becomes "A_B". Assigning null
                // throws here.
                _processTypeDisplay = _processTypeDisplay.Replace(" ", "_");
                // Parses without regard to case; a name that matches no member throws
                // ArgumentException and leaves ProcessType unchanged.
                ProcessType = (CashbookImportAssignToType) Enum.Parse(typeof (CashbookImportAssignToType), _processTypeDisplay, true);
                NotifyPropertyChanged(_processTypeDisplayEventArgs);
            }
        }

        #endregion

        private string _processTypeDisplay;
        public static readonly PropertyChangedEventArgs _processTypeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementImportRule>(x => x.ProcessTypeDisplay);

        #endregion

        #region Methods

        /// <summary>
        /// Evaluates equality of rule by comparing the matching properties of rule.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <returns></returns>
        public virtual bool IsEqual(DOFinBankStatementImportRule rule) {
            // Makes 12 checks, each adding one to trueCount when it passes, so the result is true
            // only when every check passes. Reading rule._processType further down means a null
            // rule throws.
            int trueCount = 0;
            bool result = false;
            // When this rule's field is zero, null or false, the ternary yields true and the check
            // passes whatever the other rule holds; only set fields must match.
            if (_ruleID != 0 ? _ruleID == rule._ruleID : true)
                trueCount++;
            if (_accountID != 0 ? _accountID == rule._accountID : true)
                trueCount++;
            if (_bankAccountID != 0 ? _bankAccountID == rule._bankAccountID : true)
                trueCount++;
            // Text fields match after trimming and ignoring case, so " Acme " matches "acme". If
            // this rule has text and the other rule's field is null, the check fails.
            if (_otherParty != null ? rule._otherParty != null && _otherParty.Trim().Equals(rule._otherParty.Trim(), StringComparison.OrdinalIgnoreCase) : true)
                trueCount++;
            if (_memo != null ? rule._memo != null && _memo.Trim().Equals(rule._memo.Trim(), StringComparison.OrdinalIgnoreCase) : true)
                trueCount++;
            if (_processType == rule._processType)
                trueCount++;
            if (_displayName != null ? rule._displayName != null && _displayName.Trim().Equals(rule._displayName.Trim(), StringComparison.OrdinalIgnoreCase) : true)
                trueCount++;
            if (_parentRuleID == rule._parentRuleID)
                trueCount++;
            // Uses exact double equality, so 10.0 and 10.000001 count as different.
            if (_percentage != Convert.ToDouble(0) ? _percentage == rule._percentage : true)
                trueCount++;
            if (_fixedAmount != Convert.ToDouble(0) ? _fixedAmount == rule._fixedAmount : true)
                trueCount++;
            // Only a true UseAutoPay on this rule needs a match; a false one matches either value.
            if (_useAutoPay ? _useAutoPay == rule._useAutoPay : true)
                trueCount++;
            // Matches GL accounts by AccountID rather than by reference, so two separate instances
            // of the same account are treated as equal.
            if (_transactionGLAccount != null ? rule._transactionGLAccount != null && _transactionGLAccount.AccountID == rule._transactionGLAccount.AccountID : true)
                trueCount++;

            // The 12 must equal the number of checks above; adding or removing a check without
            // changing it makes the method always return false.
            if (trueCount == 12)
                result = true;
            return result;
        }

        #endregion

        #region Variables Declaration

        /// <summary>
        /// Both flags start true, so a newly built rule keeps Percentage and FixedAmount exclusive
        /// from the start.
        /// </summary>
        private bool _checkForEquality = true;
        private bool _canSetAmount = true;

        #endregion
    }
}
