/*
 * Holds one imported bank statement line as a serializable data object. It stores the line's date,
 * other party, memo and amount, the general-ledger bank account it is tied to, and its processing
 * state. Every property setter does nothing when the new value equals the stored one. Otherwise it
 * stores the value and calls NotifyPropertyChanged with a shared, precomputed
 * PropertyChangedEventArgs. Instances sort by Date through CompareTo.
 */
using System;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Used to import a bank statement
    /// </summary>
    [DataContract]
    public class DOFinBankStatementImport : DOBase, IComparable<DOFinBankStatementImport>
    {
        #region Model

        private int _importID;
        /// <summary>
        /// Because the class carries DataContract, only members marked DataMember are serialized,
        /// so these public properties are what goes over the wire while the private backing fields
        /// are not.
        /// </summary>
        [DataMember]
        public virtual int ImportID
        {
            get
            {
                return this._importID;
            }
            set
            {
                // The early return means assigning the current value raises no notification, so
                // listeners only hear about real changes; the same guard pattern repeats in every
                // setter below.
                if (this._importID == value) return;
                this._importID = value;
                this.NotifyPropertyChanged(_importIDEventArgs);
            }
        }

        private DateTime _date;
        [DataMember]
        public virtual DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                if (this._date == value) return;
                this._date = value;
                this.NotifyPropertyChanged(_dateEventArgs);
            }
        }

        private string _otherParty;
        [DataMember]
        public virtual string OtherParty
        {
            get
            {
                return this._otherParty;
            }
            set
            {
                // String == compares contents, so assigning an equal string held in a different
                // instance, or null over null, raises no notification.
                if (this._otherParty == value) return;
                this._otherParty = value;
                this.NotifyPropertyChanged(_otherPartyEventArgs);
            }
        }

        private string _memo;
        [DataMember]
        public virtual string Memo
        {
            get
            {
                return this._memo;
            }
            set
            {
                if (this._memo == value) return;
                this._memo = value;
                this.NotifyPropertyChanged(_memoEventArgs);
            }
        }

        private double _amount;
        [DataMember]
        public virtual double Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // The double comparison is exact, so 10.0 and 10.000000001 count as a change; a
                // stored NaN never equals a new NaN, so assigning NaN again notifies every time.
                if (this._amount == value) return;
                this._amount = value;
                this.NotifyPropertyChanged(_amountEventArgs);
            }
        }

        private bool _isProcessed;
        [DataMember]
        public virtual bool IsProcessed
        {
            get
            {
                return this._isProcessed;
            }
            set
            {
                if (this._isProcessed == value) return;
                this._isProcessed = value;
                this.NotifyPropertyChanged(_isProcessedEventArgs);
            }
        }

        /// <summary>
        /// Being a non-nullable DateTime, this holds default(DateTime), which is DateTime.MinValue,
        /// until assigned; no code here keeps it in step with IsProcessed.
        /// </summary>
        private DateTime _processedDate;
        [DataMember]
        public virtual DateTime ProcessedDate
        {
            get
            {
                return this._processedDate;
            }
            set
            {
                if (this._processedDate == value) return;
                this._processedDate = value;
                this.NotifyPropertyChanged(_processedDateEventArgs);
            }
        }

        /// <summary>
        /// This id and the GLBankAccount reference below are stored independently, so setting one
        /// never updates the other.
        /// </summary>
        private int _glBankAccountID;
        [DataMember]
        public virtual int GLBankAccountID
        {
            get
            {
                return this._glBankAccountID;
            }
            set
            {
                if (this._glBankAccountID == value) return;
                this._glBankAccountID = value;
                this.NotifyPropertyChanged(_glBankAccountIDEventArgs);
            }
        }

        private int _processedAuditNum;
        [DataMember]
        public virtual int ProcessedAuditNum
        {
            get
            {
                return this._processedAuditNum;
            }
            set
            {
                if (this._processedAuditNum == value) return;
                this._processedAuditNum = value;
                this.NotifyPropertyChanged(_processedAuditNumEventArgs);
            }
        }

        private int _importRuleID;
        [DataMember]
        public virtual int ImportRuleID
        {
            get
            {
                return this._importRuleID;
            }
            set
            {
                if (this._importRuleID == value) return;
                this._importRuleID = value;
                this.NotifyPropertyChanged(_importRuleIDEventArgs);
            }
        }


        /// <summary>
        /// Orders by Date alone, so two lines on the same date compare as 0 whatever their amounts.
        /// For example, a line dated the 5th against one dated the 7th returns a negative value,
        /// putting the 5th first in List.Sort. A null argument throws when tran.Date is read.
        /// </summary>
        public virtual int CompareTo(DOFinBankStatementImport tran)
        {
            return _date.CompareTo(tran.Date);
        }


        #endregion

        #region References

        private DOFinAccountGL _glBankAccount;
        [DataMember]
        public virtual DOFinAccountGL GLBankAccount
        {
            get
            {
                return _glBankAccount;
            }
            set
            {
                // Uses object identity rather than value equality, so assigning a different
                // instance with identical contents still raises a notification, while reassigning
                // the same instance does not.
                if (ReferenceEquals(this._glBankAccount, value)) return;
                this._glBankAccount = value;
                this.NotifyPropertyChanged(_glBankAccountEventArgs);
            }
        }


        #endregion


        #region infrastructure


        /// <summary>
        /// These args are static readonly, built once when the type initializes and shared by every
        /// instance. Each setter therefore passes the same object on every change instead of
        /// allocating a new one.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _importIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.ImportID);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _dateEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.Date);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _otherPartyEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.OtherParty);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _memoEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.Memo);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _amountEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.Amount);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _isProcessedEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.IsProcessed);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _processedDateEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.ProcessedDate);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _glBankAccountIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.GLBankAccountID);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _processedAuditNumEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.ProcessedAuditNum);

        public static readonly System.ComponentModel.PropertyChangedEventArgs _importRuleIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.ImportRuleID);

        /// <summary>
        /// This instance serves the reference property GLBankAccount, separate from
        /// _glBankAccountIDEventArgs, which serves the integer id.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _glBankAccountEventArgs = Helpers.InfObservableHelper.CreateArgs<DOFinBankStatementImport>(x => x.GLBankAccount);


        #endregion

    }
}
