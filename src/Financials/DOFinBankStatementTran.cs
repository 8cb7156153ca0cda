/*
 * Adds to the bank statement transaction the fields used while reconciling: a dissection account
 * code, a reversal description, read-only flags, the reconciliation transaction type, a daily
 * banking link, an original audit number and a validity flag. AccountCodeDissectionDisplay and
 * IsDebitReadOnly are computed on each read from the base class's GL accounts and child state. The
 * other properties are stored values that raise a change notification through a cached
 * PropertyChangedEventArgs only when the new value differs from the old.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Financials
{
    [DataContract]
    public class DOFinBankStatementTran : DOFinBankStatementTranBase
    {

        #region properties

        /// <summary>
        /// Returns the account code of the transaction account when the transaction is not split.
        /// </summary>
        [DataMember]
        public virtual string AccountCodeDissectionDisplay
        {
            get
            {
                string accCode = string.Empty;
                // A split transaction, one that has children, shows an empty code, because its
                // amount belongs to more than one account. A transaction with no GL account also
                // shows an empty code, so callers never receive null here.
                if (this.TransactionGLAccount != null && !this.HasChildren)
                {
                    accCode = this.TransactionGLAccount.AccountCode;
                }
                return accCode;
            }
            set
            {
                // Assignments are discarded, so a value that comes in through deserialization
                // cannot replace the derived code.
                return;
            }
        }


        /// <summary>
        /// Starts as an empty string rather than null, so a new transaction reads as having no
        /// reversal text.
        /// </summary>
        private string _reversalDescription = string.Empty;
        [DataMember]
        public virtual string ReversalDescription
        {
            get { return _reversalDescription; }
            set
            {
                if (_reversalDescription == value) return;
                _reversalDescription = value;
                // The args used here are declared further down the class; as a static readonly
                // field they are ready before any instance setter can run.
                NotifyPropertyChanged(_reversalDescriptionEventArgs);
            }
        }

        #endregion
        #region members

        private bool _isDebitReadOnly;
        public static readonly PropertyChangedEventArgs _isDebitReadOnlyEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.IsDebitReadOnly);
        [DataMember]
        public virtual bool IsDebitReadOnly
        {
            get
            {
                // The debit becomes read-only when the bank and transaction accounts are both set
                // and are in different currencies, for example bank currency 1 and transaction
                // currency 2. If either account is missing, the result is false.
                return (GLBankAccount != null && TransactionGLAccount != null && GLBankAccount.CurrencyID != TransactionGLAccount.CurrencyID);
            }
            set
            {
                // The setter updates a field that the getter never reads, so assigning the
                // property only raises the notification and does not change what a read returns.
                if (_isDebitReadOnly == value) return;
                _isDebitReadOnly = value;
                NotifyPropertyChanged(_isDebitReadOnlyEventArgs);
            }
        }

        private bool _isAccountReadOnly;
        public static readonly PropertyChangedEventArgs _isAccountReadOnlyEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.IsAccountReadOnly);
        [DataMember]
        public virtual bool IsAccountReadOnly
        {
            get
            {
                // Unlike IsDebitReadOnly, this flag is stored as it is set and is not derived from
                // the accounts.
                return _isAccountReadOnly;
            }
            set
            {
                if (_isAccountReadOnly == value) return;
                _isAccountReadOnly = value;
                NotifyPropertyChanged(_isAccountReadOnlyEventArgs);
            }
        }

        private Mellelix.CommonUtilities.BankRecTransactionType _bankRecTransactionType;
        public static readonly PropertyChangedEventArgs _bankRecTransactionTypeEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.BankRecTransactionType);
        [DataMember]
        public virtual Mellelix.CommonUtilities.BankRecTransactionType BankRecTransactionType
        {
            get { return _bankRecTransactionType; }
            set
            {
                if (_bankRecTransactionType == value) return;
                _bankRecTransactionType = value;
                NotifyPropertyChanged(_bankRecTransactionTypeEventArgs);
            }
        }

        private int _dailyBankingID;
        public static readonly PropertyChangedEventArgs _dailyBankingIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.DailyBankingID);
        [DataMember]
        public virtual int DailyBankingID
        {
            get { return _dailyBankingID; }
            set
            {
                if (_dailyBankingID == value) return;
                _dailyBankingID = value;
                NotifyPropertyChanged(_dailyBankingIDEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _reversalDescriptionEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.ReversalDescription);

        private int _originalAuditNum;
        public static readonly PropertyChangedEventArgs _originalAuditNumEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.OriginalAuditNum);
        [DataMember]
        public virtual int OriginalAuditNum
        {
            get { return _originalAuditNum; }
            set
            {
                if (_originalAuditNum == value) return;
                _originalAuditNum = value;
                NotifyPropertyChanged(_originalAuditNumEventArgs);
            }
        }

        private bool _isValid;
        public static readonly PropertyChangedEventArgs _isValidEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTran>(x => x.IsValid);
        [DataMember]
        public virtual bool IsValid
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value) return;
                _isValid = value;
                NotifyPropertyChanged(_isValidEventArgs);
            }
        }

        #endregion

    }
}
