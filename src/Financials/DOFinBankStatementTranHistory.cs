/*
 * Holds a history snapshot of a bank statement transaction, using the same base class as the live
 * transaction and adding a HistoryID. The copy constructor takes a DOFinBankStatementTran and
 * copies its base fields one at a time, giving the history record the IDs, dates, amounts, posting
 * and reconciliation state, and notes the transaction had when the copy was made.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Financials
{
    [DataContract]
    public class DOFinBankStatementTranHistory : DOFinBankStatementTranBase
    {

        public DOFinBankStatementTranHistory()
        {
        }

        /// <summary>
        /// tran must not be null, because the first member read would throw a
        /// NullReferenceException. Only the base fields listed below are copied. HistoryID stays 0,
        /// and members declared only on DOFinBankStatementTran, such as ReversalDescription or
        /// DailyBankingID, are not carried over.
        /// </summary>
        public DOFinBankStatementTranHistory(DOFinBankStatementTran tran)
        {
            this.BankStatementTranID = tran.BankStatementTranID;
            this.GLBankAccountID = tran.GLBankAccountID;
            this.TransactionGLAccountID = tran.TransactionGLAccountID;
            this.ParentStatementTranID = tran.ParentStatementTranID;
            this.BranchID = tran.BranchID;
            this.TaxGroupID = tran.TaxGroupID;
            this.TransactionDate = tran.TransactionDate;
            this.Reference = tran.Reference;
            this.Code = tran.Code;
            this.Particulars = tran.Particulars;
            this.Description = tran.Description;
            this.Quantity = tran.Quantity;
            this.UnitPrice = tran.UnitPrice;
            this.IsReconciled = tran.IsReconciled;
            this.ReconciledDate = tran.ReconciledDate;
            // Debit and Credit are copied separately, so the snapshot keeps the direction of the
            // amount and not only its size.
            this.Debit = tran.Debit;
            this.Credit = tran.Credit;
            this.IsPosted = tran.IsPosted;
            this.PostedDate = tran.PostedDate;
            this.Payee = tran.Payee;
            this.ChequeNumber = tran.ChequeNumber;
            this.ClosedDate = tran.ClosedDate;
            this.TranAuditNum = tran.TranAuditNum;
            this.ExchangeRate = tran.ExchangeRate;
            this.Notes = tran.Notes;
            this.IsSplitArchive = tran.IsSplitArchive;
        }
        #region members

        /// <summary>
        /// Identifies the history row itself and is separate from the BankStatementTranID copied
        /// from the live transaction.
        /// </summary>
        private int _historyID;
        public static readonly PropertyChangedEventArgs _historyIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranHistory>(x => x.HistoryID);
        [DataMember]
        public virtual int HistoryID
        {
            get { return _historyID; }
            set
            {
                if (_historyID == value) return;
                _historyID = value;
                NotifyPropertyChanged(_historyIDEventArgs);
            }
        }

        #endregion

    }
}
