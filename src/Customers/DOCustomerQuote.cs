/*
 * Represents a customer quote as a serializable data object built on DOSalePurchDocBase, adding
 * the quote's identifiers, dates, status, linked customer and an invoice number. Every property
 * follows one pattern: a private backing field and a static PropertyChangedEventArgs created once
 * through InfObservableHelper.CreateArgs. Its setter returns early on an equal value; otherwise it
 * stores the value and calls NotifyPropertyChanged with the cached args. CustomerID and
 * CustomerObject are stored separately, so setting one does not update the other.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;


namespace Mellelix.DataObjects.Customers
{
    /// <summary>
    /// DataContract opts the type into data-contract serialization, which includes only members
    /// marked DataMember; all nine properties declared here carry that attribute.
    /// </summary>
    [DataContract]
    public class DOCustomerQuote : DOSalePurchDocBase
    {
        private int _quoteID;
        public static readonly PropertyChangedEventArgs _quoteIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.QuoteID);

        private int _customerID;
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.CustomerID);

        private string _quoteNumber;
        public static readonly PropertyChangedEventArgs _quoteNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.QuoteNumber);

        private DateTime _quoteDate;
        public static readonly PropertyChangedEventArgs _quoteDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.QuoteDate);

        private DateTime _postedDate;
        public static readonly PropertyChangedEventArgs _postedDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.PostedDate);

        private DateTime _expiryDate;
        /// <summary>
        /// These args are stored in _dueDateEventArgs and built from the ExpiryDate lambda; they
        /// are the ones the ExpiryDate setter raises.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _dueDateEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.ExpiryDate);

        private int _quoteStatusID;
        public static readonly PropertyChangedEventArgs _quoteStatusIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.QuoteStatusID);

        private DOCustomer _customerObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _customerObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerQuote>(x => x.CustomerObject);

        private string _invoiceNumber;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _invoiceNumberEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerInvoice>(x => x.InvoiceNumber);

        [DataMember]
        public virtual int QuoteID
        {
            get { return _quoteID; }
            set
            {
                // An unchanged ID, e.g. 7 assigned over 7, returns here without raising
                // PropertyChanged.
                if (_quoteID == value)
                {
                    return;
                }
                _quoteID = value;
                NotifyPropertyChanged(_quoteIDEventArgs);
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
        public virtual string QuoteNumber
        {
            get { return _quoteNumber; }
            set
            {
                // Strings compare by contents, so reassigning the same text from a different
                // instance is ignored, while null versus an empty string counts as a change.
                if (_quoteNumber == value)
                {
                    return;
                }
                _quoteNumber = value;
                NotifyPropertyChanged(_quoteNumberEventArgs);
            }
        }
        [DataMember]
        public virtual DateTime QuoteDate
        {
            get { return _quoteDate; }
            set
            {
                // DateTime equality looks only at ticks, so the same instant tagged with a
                // different Kind is treated as unchanged and the old Kind is kept.
                if (_quoteDate == value)
                {
                    return;
                }
                _quoteDate = value;
                NotifyPropertyChanged(_quoteDateEventArgs);
            }
        }
        [DataMember]
        public virtual DateTime PostedDate
        {
            get { return _postedDate; }
            set
            {
                if (_postedDate == value)
                {
                    return;
                }
                _postedDate = value;
                NotifyPropertyChanged(_postedDateEventArgs);
            }
        }

        /// <summary>
        /// No setter checks ExpiryDate or PostedDate against QuoteDate; any order of dates is
        /// accepted as given.
        /// </summary>
        [DataMember]
        public virtual DateTime ExpiryDate
        {
            get { return _expiryDate; }
            set
            {
                if (_expiryDate == value)
                {
                    return;
                }
                _expiryDate = value;
                NotifyPropertyChanged(_dueDateEventArgs);
            }
        }

        [DataMember]
        public virtual int QuoteStatusID
        {
            get { return _quoteStatusID; }
            set
            {
                if (_quoteStatusID == value)
                {
                    return;
                }
                _quoteStatusID = value;
                NotifyPropertyChanged(_quoteStatusIDEventArgs);
            }
        }

        [DataMember]
        public virtual DOCustomer CustomerObject
        {
            get { return _customerObject; }
            set
            {
                // Assigning the DOCustomer instance already held returns early; assigning null
                // over an existing customer is stored and announced like any other change.
                if (_customerObject == value)
                {
                    return;
                }

                _customerObject = value;
                NotifyPropertyChanged(_customerObjectEventArgs);
            }
        }

        [DataMember]
        public virtual string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set
            {
                // Setting this only records the number on the quote; nothing here creates or links
                // an invoice object.
                if (_invoiceNumber == value)
                {
                    return;
                }
                _invoiceNumber = value;
                NotifyPropertyChanged(_invoiceNumberEventArgs);
            }
        }
    }
}
