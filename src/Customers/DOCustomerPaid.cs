/*
 * Represents one customer payment record as a data object whose properties raise change
 * notifications through the DOBase base class. Each property pairs a private backing field with a
 * static PropertyChangedEventArgs, built once by InfObservableHelper.CreateArgs from a lambda that
 * names that property. Each setter returns early when the value is unchanged; otherwise it stores
 * the value and passes the cached args to NotifyPropertyChanged. Because the args are static
 * readonly, all instances share them and no new args object is created per change.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Customers
{
    /// <summary>
    /// Gets NotifyPropertyChanged from DOBase and declares IAuditNumber; all properties are
    /// virtual, so derived types can override them.
    /// </summary>
    public class DOCustomerPaid : DOBase, IAuditNumber
    {
        private int _customerPaidID;
        /// <summary>
        /// Static readonly, so this args object is created once when the type is initialized and
        /// reused by every instance's CustomerPaidID setter; each field pair below follows the same
        /// pattern.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customerPaidIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.CustomerPaidID);
        
        private int _auditNumber;
        public static readonly PropertyChangedEventArgs _auditNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.AuditNumber);

        private int _customerID;
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.CustomerID);

        private DateTime _transactionDate;
        public static readonly PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.TransactionDate);

        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.Description);

        private decimal _amountTotal;
        public static readonly PropertyChangedEventArgs _amountTotalEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.AmountTotal);

        private decimal _amountPaid;
        public static readonly PropertyChangedEventArgs _amountPaidEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.AmountPaid);

        private decimal _amountDiscount;
        public static readonly PropertyChangedEventArgs _amountDiscountEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.AmountDiscount);

        private int _originalAuditNumber;
        public static readonly PropertyChangedEventArgs _originalAuditNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerPaid>(x => x.OriginalAuditNumber);

        /// <summary>
        /// Assigning the value already held, such as 12 over 12, returns before
        /// NotifyPropertyChanged, so listeners only see real changes.
        /// </summary>
        [DataMember]
        public virtual int CustomerPaidID
        {
            get { return _customerPaidID; }
            set
            {
                if (_customerPaidID == value)
                {
                    return;
                }
                _customerPaidID = value;
                NotifyPropertyChanged(_customerPaidIDEventArgs);
            }
        }

        [DataMember]
        public virtual int AuditNumber
        {
            get { return _auditNumber; }
            set
            {
                if (_auditNumber == value)
                {
                    return;
                }
                _auditNumber = value;
                NotifyPropertyChanged(_auditNumberEventArgs);
            }
        }

        [DataMember]
        public virtual int CustomerID
        {
            get { return _customerID; }
            set
            {
                if (_customerID == value)
                {
                    return;
                }
                _customerID = value;
                NotifyPropertyChanged(_customerIDEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime TransactionDate
        {
            get { return _transactionDate; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind (Local versus Utc) counts as unchanged and is neither stored nor
                // announced.
                if (_transactionDate == value)
                {
                    return;
                }
                _transactionDate = value;
                NotifyPropertyChanged(_transactionDateEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                // String == compares contents, so a new string instance with the same text raises
                // nothing, while going from null to an empty string does count as a change.
                if (_description == value)
                {
                    return;
                }
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        [DataMember]
        public virtual decimal AmountTotal
        {
            get { return _amountTotal; }
            set
            {
                // Decimal equality ignores trailing zeros: setting 10.00m when 10.0m is stored
                // returns early and keeps 10.0m, which matters if the scale is later displayed or
                // serialized.
                if (_amountTotal == value)
                {
                    return;
                }
                _amountTotal = value;
                NotifyPropertyChanged(_amountTotalEventArgs);
            }
        }

        /// <summary>
        /// No setter checks AmountPaid or AmountDiscount against AmountTotal; each amount is stored
        /// on its own, so keeping them consistent is left to the caller.
        /// </summary>
        [DataMember]
        public virtual decimal AmountPaid
        {
            get { return _amountPaid; }
            set
            {
                if (_amountPaid == value)
                {
                    return;
                }
                _amountPaid = value;
                NotifyPropertyChanged(_amountPaidEventArgs);
            }
        }

        [DataMember]
        public virtual decimal AmountDiscount
        {
            get { return _amountDiscount; }
            set
            {
                if (_amountDiscount == value)
                {
                    return;
                }
                _amountDiscount = value;
                NotifyPropertyChanged(_amountDiscountEventArgs);
            }
        }

        /// <summary>
        /// Stored and announced separately from AuditNumber; changing one never updates the other.
        /// </summary>
        [DataMember]
        public virtual int OriginalAuditNumber
        {
            get { return _originalAuditNumber; }
            set
            {
                if (_originalAuditNumber == value)
                {
                    return;
                }
                _originalAuditNumber = value;
                NotifyPropertyChanged(_originalAuditNumberEventArgs);
            }
        }
    }
}
