/*
 * Holds one customer invoice as an object that data contract serialization can carry and that
 * reports each property change to listeners. Every stored property uses the same pattern: a
 * private backing field, a setter that returns early when the new value equals the current one,
 * and a call to the inherited NotifyPropertyChanged with a static event-args instance made for
 * that property. StatusDisplay stores nothing and is worked out from IsHeld and IsPending each
 * time it is read. Shared document members come from DOSalePurchDocBase.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Customers
{
    /// <summary>
    /// Under DataContract, only members marked DataMember are written and read during
    /// serialization.
    /// </summary>
    [DataContract]
    public class DOCustomerInvoice : DOSalePurchDocBase
    {
        #region Declarations

        #region InvoiceID

        private int _invoiceID;
        /// <summary>SQL: InvoiceID int NOT NULL</summary>
        [DataMember]
        public virtual int InvoiceID
        {
            get { return _invoiceID; }
            set
            {
                // The early return means assigning the same value raises no change notification,
                // so listeners hear only about real changes.
                if (_invoiceID == value)
                    return;

                _invoiceID = value;
                NotifyPropertyChanged(_invoiceIDEventArgs);
            }
        }
        /// <summary>
        /// Static, so it is created once when the class is initialized and every instance reuses it
        /// for each notification instead of allocating new event args.
        /// </summary>
        public static readonly PropertyChangedEventArgs _invoiceIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.InvoiceID);

        #endregion

        #region CustomerID

        private int _customerID;
        /// <summary>SQL: CustomerID int NOT NULL</summary>
        [DataMember]
        public virtual int CustomerID
        {
            get { return _customerID; }
            set
            {
                if (_customerID == value)
                    return;

                _customerID = value;
                NotifyPropertyChanged(_customerIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.CustomerID);

        #endregion

        #region InvoiceNumber

        private string _invoiceNumber;
        /// <summary>SQL: InvoiceNumber nvarchar(50) NULL</summary>
        [DataMember]
        public virtual string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set
            {
                // For strings, == compares content, so assigning an equal string from another
                // source raises no event. Assigning null when the field is already null also
                // returns here.
                if (_invoiceNumber == value)
                    return;

                _invoiceNumber = value;
                NotifyPropertyChanged(_invoiceNumberEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _invoiceNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.InvoiceNumber);

        #endregion

        #region IsPending

        private bool _isPending;
        /// <summary>SQL: IsPending bit NOT NULL</summary>
        [DataMember]
        public virtual bool IsPending
        {
            get { return _isPending; }
            set
            {
                if (_isPending == value)
                    return;

                _isPending = value;
                NotifyPropertyChanged(_isPendingEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _isPendingEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.IsPending);

        #endregion

        #region DueDate

        /// <summary>
        /// A new instance holds DateTime.MinValue until this is assigned. The SQL default named in
        /// the summary is not applied by this class.
        /// </summary>
        private DateTime _dueDate;
        /// <summary>SQL: DueDate [datetime] NOT NULL [DEFAULT] (getdate())</summary>
        [DataMember]
        public virtual DateTime DueDate
        {
            get { return _dueDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A UTC value and a local value
                // with the same ticks count as equal here, so the assignment is skipped and no
                // event is raised.
                if (_dueDate == value)
                    return;

                _dueDate = value;
                NotifyPropertyChanged(_dueDateEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _dueDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.DueDate);

        #endregion

        #region IsRecurring

        private bool _isRecurring;
        /// <summary>SQL: IsRecurring bit NOT NULL</summary>
        [DataMember]
        public virtual bool IsRecurring
        {
            get { return _isRecurring; }
            set
            {
                if (_isRecurring == value)
                    return;

                _isRecurring = value;
                NotifyPropertyChanged(_isRecurringEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _isRecurringEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.IsRecurring);

        #endregion

        #region RecurringValue

        private int _recurringValue;
        /// <summary>SQL: RecurringValue int NOT NULL [DEFAULT] ((0))</summary>
        [DataMember]
        public virtual int RecurringValue
        {
            get { return _recurringValue; }
            set
            {
                if (_recurringValue == value)
                    return;

                _recurringValue = value;
                NotifyPropertyChanged(_recurringValueEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _recurringValueEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.RecurringValue);

        #endregion

        #region RecurringPeriodType

        /// <summary>
        /// The setter does no range check, so any int cast to the enum is stored and reported as a
        /// change.
        /// </summary>
        private CustomerInvoiceRecurringPeriodType _recurringPeriodType;
        /// <summary>SQL: RecurringPeriodType int NOT NULL [DEFAULT] ((0))</summary>
        [DataMember]
        public virtual CustomerInvoiceRecurringPeriodType RecurringPeriodType
        {
            get { return _recurringPeriodType; }
            set
            {
                if (_recurringPeriodType == value)
                    return;

                _recurringPeriodType = value;
                NotifyPropertyChanged(_recurringPeriodTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _recurringPeriodTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.RecurringPeriodType);

        #endregion

        #region IsHeld

        private bool _isHeld;

        /// <summary>SQL: IsHeld bit NOT NULL</summary>
        [DataMember]
        public virtual bool IsHeld
        {
            get { return _isHeld; }
            set
            {
                if (_isHeld == value)
                    return;

                _isHeld = value;
                NotifyPropertyChanged(_isHeldEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _isHeldEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.IsHeld);

        #endregion

        #region StatusDisplay

        /// <summary>SQL: N/A</summary>
        [DataMember]
        public virtual string StatusDisplay
        {
            // Recomputed on every read, so it always follows the current IsHeld and IsPending
            // values.
            get { return GetStatusDisplay(); }
            // Because the property is a DataMember, its computed text is written out. On
            // deserialization the incoming text is thrown away, and reads go back to computing it
            // from the flags.
            set { } //Used to fix a bug when dataobject is deserialized
        }
        public static readonly PropertyChangedEventArgs _statusDisplayEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.StatusDisplay);

        #endregion

        #region CustomerObject

        /// <summary>
        /// A related customer object with no column of its own. Setting it leaves CustomerID
        /// unchanged, and setting CustomerID leaves this unchanged.
        /// </summary>
        private DOCustomer _customerObject;
        /// <summary>SQL: N/A</summary>
        [DataMember]
        public virtual DOCustomer CustomerObject
        {
            get { return _customerObject; }
            set
            {
                if (_customerObject == value)
                    return;

                _customerObject = value;
                NotifyPropertyChanged(_customerObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _customerObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.CustomerObject);

        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// Checks the flags in order, so held takes priority over pending. For example, IsHeld true
        /// and IsPending true gives "On Hold". IsHeld false and IsPending true gives "Pending".
        /// Both false gives "Accepted".
        /// </summary>
        private string GetStatusDisplay()
        {
            // Each branch below overwrites this, so the empty string is never returned.
            var returnValue = string.Empty;

            if (IsHeld)
                returnValue = "On Hold";
            else if (IsPending)
                returnValue = "Pending";
            else
                returnValue = "Accepted";

            return returnValue;
        }

        #endregion
    }
}
