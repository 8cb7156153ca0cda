/*
 * Keeps a flat record of two dates, several integer values, one decimal amount, a handful of
 * strings and one flag as change-notifying, serializable properties. Each property pairs a private
 * backing field with a static readonly PropertyChangedEventArgs that
 * InfObservableHelper.CreateArgs builds once from a lambda selecting that property. Every setter
 * compares the incoming value with the field and returns early when they are equal; otherwise it
 * stores the value and passes the cached args to NotifyPropertyChanged, a member reached through
 * the base type. No property reads another, so sets may come in any order, and each set raises at
 * most one notification.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Every property is virtual, so a derived type can override it; an override that does not call
    /// the base setter skips both the stored field and the change notification.
    /// </summary>
    public class DOFinDailyBanking : DOBase, IAuditNumber
    {
        /// <summary>
        /// The constructor body is empty, so a new instance starts with zero for the integers and
        /// the decimal, DateTime.MinValue for the dates, false for IsTagged and null for the
        /// strings. Detail2 is the exception: its field initializer runs first and sets it to an
        /// empty string.
        /// </summary>
        public DOFinDailyBanking()
        {
        }

        private int _dailyBankingID;
        /// <summary>
        /// DataMember marks the property rather than its private field, so a data-contract
        /// deserializer writes through the setter. That runs the equality guard and may raise
        /// notifications for incoming values that differ from the defaults.
        /// </summary>
        [DataMember]
        public virtual int DailyBankingID
        {
            get
            {
                return _dailyBankingID;
            }
            set
            {
                // The early return stops repeated assignments of the same value from raising
                // PropertyChanged; for example, setting DailyBankingID to 5 twice stores the value
                // and notifies only once.
                if (_dailyBankingID == value)
                    return;
                _dailyBankingID = value;
                NotifyPropertyChanged(_dailyBankingIDEventArgs);
            }
        }
        /// <summary>
        /// Built once when the type initializes and shared by every instance, so each notification
        /// reuses this object instead of allocating new args. The lambda names the property in code
        /// rather than in a string literal.
        /// </summary>
        public readonly static PropertyChangedEventArgs _dailyBankingIDEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.DailyBankingID);

        private DateTime _transactionDate;
        [DataMember]
        public virtual DateTime TransactionDate
        {
            get
            {
                return _transactionDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning a Utc value
                // with the same ticks as a stored Local value therefore returns here, keeps the
                // old Kind and raises nothing.
                if (_transactionDate == value)
                    return;
                _transactionDate = value;
                NotifyPropertyChanged(_transactionDateEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.TransactionDate);

        private DateTime _postedDate;
        [DataMember]
        public virtual DateTime PostedDate
        {
            get
            {
                return _postedDate;
            }
            set
            {
                if (_postedDate == value)
                    return;
                _postedDate = value;
                NotifyPropertyChanged(_postedDateEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _postedDateEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.PostedDate);

        private int _bankAccountID;
        [DataMember]
        public virtual int BankAccountID
        {
            get
            {
                return _bankAccountID;
            }
            set
            {
                if (_bankAccountID == value)
                    return;
                _bankAccountID = value;
                NotifyPropertyChanged(_bankAccountIDEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _bankAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.BankAccountID);

        private int _paymentMethod;
        [DataMember]
        public virtual int PaymentMethod
        {
            get
            {
                return _paymentMethod;
            }
            set
            {
                // Any int is stored as given, including zero and negatives; the equality guard is
                // the only test.
                if (_paymentMethod == value)
                    return;
                _paymentMethod = value;
                NotifyPropertyChanged(_paymentMethodEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _paymentMethodEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.PaymentMethod);

        private int _auditNumber;
         [DataMember]
        public virtual int AuditNumber
        {
            get
            {
                return _auditNumber;
            }
            set
            {
                if (_auditNumber == value)
                    return;
                _auditNumber = value;
                NotifyPropertyChanged(_auditNumberEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _auditNumberEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.AuditNumber);

        private int _bankAuditNumber;
        [DataMember]
        public virtual int BankAuditNumber
        {
            get
            {
                return _bankAuditNumber;
            }
            set
            {
                if (_bankAuditNumber == value)
                    return;
                _bankAuditNumber = value;
                NotifyPropertyChanged(_bankAuditNumberEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _bankAuditNumberEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.BankAuditNumber);

        private decimal _credit;
        [DataMember]
        public virtual decimal Credit
        {
            get
            {
                return _credit;
            }
            set
            {
                // Decimal equality is numeric and ignores scale. After Credit holds 1.0m,
                // assigning 1.00m returns here, so the stored value keeps one decimal place and no
                // notification is raised.
                if (_credit == value)
                    return;
                _credit = value;
                NotifyPropertyChanged(_creditEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _creditEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.Credit);

        private string _description;
        [DataMember]
        public virtual string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // String equality here is ordinal and case-sensitive, and null is not equal to an
                // empty string. Moving Description from its initial null to "" therefore counts as
                // a change and notifies, and so does changing "abc" to "ABC".
                if (_description == value)
                    return;
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.Description);

        private string _reference;
        [DataMember]
        public virtual string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                if (_reference == value)
                    return;
                _reference = value;
                NotifyPropertyChanged(_referenceEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _referenceEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.Reference);

        private string _notes;
        [DataMember]
        public virtual string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                if (_notes == value)
                    return;
                _notes = value;
                NotifyPropertyChanged(_notesEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.Notes);

        private int _paymentGroupID;
        [DataMember]
        public virtual int PaymentGroupID
        {
            get
            {
                return _paymentGroupID;
            }
            set
            {
                if (_paymentGroupID == value)
                    return;
                _paymentGroupID = value;
                NotifyPropertyChanged(_paymentGroupIDEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _paymentGroupIDEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.PaymentGroupID);

        private bool _isTagged;
        [DataMember]
        public virtual bool IsTagged
        {
            get
            {
                return _isTagged;
            }
            set
            {
                // Only a real switch between false and true gets past this guard, so every
                // notification for IsTagged means the value flipped.
                if (_isTagged == value)
                    return;
                _isTagged = value;
                NotifyPropertyChanged(_isTaggedEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _isTaggedEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.IsTagged);

        private string _bankRef;
        [DataMember]
        public virtual string BankRef
        {
            get
            {
                return _bankRef;
            }
            set
            {
                if (_bankRef == value)
                    return;
                _bankRef = value;
                NotifyPropertyChanged(_bankRefEventArgs);
            }
        }

        /// <summary>
        /// Static field initializers run in textual order during type initialization. Each one
        /// reads only its own lambda, so their order among themselves does not affect the resulting
        /// args.
        /// </summary>
        public readonly static PropertyChangedEventArgs _bankRefEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.BankRef);

        private string _bankBranchRef;
        [DataMember]
        public virtual string BankBranchRef
        {
            get
            {
                return _bankBranchRef;
            }
            set
            {
                if (_bankBranchRef == value)
                    return;
                _bankBranchRef = value;
                NotifyPropertyChanged(_bankBranchRefEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _bankBranchRefEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.BankBranchRef);

        private int _parentID;
        [DataMember]
        public virtual int ParentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                if (_parentID == value)
                    return;
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _parentIDEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.ParentID);

        private int _transactionGlAccountID;
        [DataMember]
        public virtual int TransactionGlAccountID
        {
            get
            {
                return _transactionGlAccountID;
            }
            set
            {
                if (_transactionGlAccountID == value)
                    return;
                _transactionGlAccountID = value;
                NotifyPropertyChanged(_transactionGlAccountIDEventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _transactionGlAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.TransactionGlAccountID);

        /// <summary>
        /// Detail2 is the only string field with an initial value. A fresh instance reports an
        /// empty string here but null for Description, Reference, Notes, BankRef and BankBranchRef,
        /// so code that tests these properties for null must allow for the difference.
        /// </summary>
        private string _detail2 = string.Empty;
        [DataMember]
        public virtual string Detail2
        {
            get
            {
                return _detail2;
            }
            set
            {
                // Because the field starts empty, assigning null to Detail2 on a fresh instance
                // counts as a change and raises a notification, while assigning "" returns at this
                // guard.
                if (_detail2 == value)
                    return;
                _detail2 = value;
                NotifyPropertyChanged(_detail2EventArgs);
            }
        }
        public readonly static PropertyChangedEventArgs _detail2EventArgs = InfObservableHelper.CreateArgs<DOFinDailyBanking>(x => x.Detail2);
    }
}
