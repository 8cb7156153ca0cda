/*
 * Holds a customer record's extended settings as observable properties on top of DOCustomerBase:
 * notes, document layouts and counts, payment terms, direct debit and card details, bank
 * references, finance charges, balances and related objects. Every property follows one pattern: a
 * private backing field, a public static PropertyChangedEventArgs built once for the type, and a
 * virtual setter. The setter returns early when the new value equals the stored one; otherwise it
 * stores the value and passes the cached args to the inherited NotifyPropertyChanged. No setter
 * validates, clamps or links values, so an ID and its object, or an enum and its count, agree only
 * if callers set both. Four balance and finance-charge properties are kept out of data-contract
 * serialisation, and the rest are data members.
 */
namespace Mellelix.DataObjects.Customers
{
    using Mellelix.DataObjects.Helpers;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// With DataContract on the class, data-contract serialisation is opt-in: only members marked
    /// DataMember are written and read. A new property added without that attribute drops out of
    /// the payload without any error.
    /// </summary>
    [ DataContract]

    public class DOCustomer : DOCustomerBase
    {
        #region FIELDS...
        /// <summary>
        /// Each backing field is paired with a public static PropertyChangedEventArgs that is
        /// created once, when the type is initialised, and shared by every instance, so raising a
        /// change reuses it instead of allocating. Code that assigns a backing field directly,
        /// rather than through its property, raises no notification.
        /// </summary>
        private string _promptNotes;		
        /// <summary>
        /// The args are built from a lambda that names the property, so renaming or removing the
        /// property breaks compilation here instead of leaving a stale name. The fields are public,
        /// so other code can reuse the same instance when raising or matching a change.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _promptNotesEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.PromptNotes);
        private string _internalNotes;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _internalNotesEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.InternalNotes);
        private int _defaultDeliveryAddressID;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _defaultDeliveryAddressIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DefaultDeliveryAddressID);
        /// <summary>
        /// Starts as an empty list for objects built with new, unlike _deliveryAddresses, which
        /// starts null. DataContractSerializer does not run field initialisers, so after
        /// deserialisation this holds whatever the payload carried, and it stays null if the member
        /// was absent.
        /// </summary>
        private  List<DOResource> _thumbnails = new List<DOResource>();
        public static readonly System.ComponentModel.PropertyChangedEventArgs _thumbnailsEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.Thumbnails);
        /// <summary>
        /// Same starting state as _thumbnails: an empty list for objects built with new, but not
        /// guaranteed after deserialisation.
        /// </summary>
        private  List<DOResource> _documents = new List<DOResource>();
        public static readonly System.ComponentModel.PropertyChangedEventArgs _documentsEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.Documents);
        /// <summary>
        /// Each layout choice is split into an enum field and a separate int count field. Nothing
        /// here ties the two together, so changing one raises only its own notification and leaves
        /// the other as it was.
        /// </summary>
        private CustomerInvoiceLayoutTypes _invoiceLayoutEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _invoiceLayoutEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.InvoiceLayoutEnum);
        private int _invoiceLayoutCount;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _invoiceLayoutCountEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.InvoiceLayoutCount);
        private CustomerQuoteLayoutTypes _quoteLayoutEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _quoteLayoutEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.QuoteLayoutEnum);
        private int _quoteLayoutCount;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _quoteLayoutCountEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.QuoteLayoutCount);
        private CustomerPackingSlipLayoutTypes _packingSlipLayoutEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _packingSlipLayoutEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.PackingSlipLayoutEnum);
        private int _packingSlipLayoutCount;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _packingSlipLayoutCountEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.PackingSlipLayoutCount);
        private CustomerInvoiceEmailLayoutTypes _invoicesEmailLayoutEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _invoicesEmailEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.InvoicesEmailLayoutEnum);
        private CustomerQuoteEmailLayoutTypes _quotesEmailLayoutEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _quotesEmailLayoutEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.QuotesEmailLayoutEnum);
        private CustomerStatementEmailLayoutTypes _statementsEmailLayoutEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _statementsEmailLayoutEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.StatementsEmailLayoutEnum);
        /// <summary>
        /// Backs PaymentTermsEnum. Its args field is _paymentsTermsEnumEventArgs, and the
        /// PaymentTermsEnum setter passes that field, so both names must stay in step if either is
        /// renamed.
        /// </summary>
        private CustomerPaymentTypes _paymentsTermsEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _paymentsTermsEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.PaymentTermsEnum);
        private int _paymentTermsCount;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _paymentTermsCountEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.PaymentTermsCount);
        private bool _isStopCredit;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isStopCreditEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.IsStopCredit);
        private bool _useDiscountMatrix;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _useDiscountMatrixEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.UseDiscountMatrix);
        /// <summary>
        /// AssociatedCustomerID and AssociatedCustomerObject are stored independently. Setting the
        /// ID does not load or clear the object, and setting the object does not change the ID.
        /// </summary>
        private int _associatedCustomerID;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _associatedCustomerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.AssociatedCustomerID);
        private bool _orderNumberRequired;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _orderNumberRequiredEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.OrderNumberRequired);
        private bool _allowDirectDebits;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _allowDirectDebitsEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.AllowDirectDebits);
        private int _directDebitDay;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitDayEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitDay);
        /// <summary>
        /// Stored as a plain int rather than an enum type, so any integer is accepted and compared
        /// numerically.
        /// </summary>
        private int _directDebitBankFormatEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitBankFormatEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitBankFormatEnum);
        private string _directDebitAccountNum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitAccountNumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitAccountNum);
        private string _creditCardName;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _creditCardNameEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CreditCardName);
        /// <summary>
        /// Held as a string, so leading zeros such as "0042" are kept. The setter does not check
        /// the length or whether the characters are digits.
        /// </summary>
        private string _creditCardNumLastFour;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _creditCardNumLastFourEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CreditCardNumLastFour);
        /// <summary>
        /// Month and year are separate ints with no range checks. A month of 13 or a year of 0 is
        /// stored and notified like any other value.
        /// </summary>
        private int _creditCardExpiryMonth;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _creditCardExpiryMonthEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CreditCardExpiryMonth);
        private int _creditCardExpiryYear;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _creditCardExpiryYearEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CreditCardExpiryYear);
        private CustomerFinanceCharges _financeChargesEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _financeChargesEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.FinanceChargesEnum);
        /// <summary>
        /// A decimal, so a rate such as 1.5 is held exactly rather than as a binary approximation.
        /// </summary>
        private decimal _financeChargeRate;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _financeChargeRateEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.FinanceChargeRate);
        private CustomerDirectDebitTheirs _directDebitCustomerRefEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitCustomerRefEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitCustomerRefEnum);
        private string _directDebitCustomerRefText;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitCustomerRefTextEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitCustomerRefText);
        private CustomerDirectDebitTheirs _directDebitCustomerCodeEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitCustomerCodeEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitCustomerCodeEnum);
        private string _directDebitCustomerCodeText;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitCustomerCodeTextEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitCustomerCodeText);
        private CustomerDirectDebitTheirs _directDebitCustomerParticularsEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitCustomerParticularsEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitCustomerParticularsEnum);
        private string _directDebitCustomerParticularsText;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitCustomerParticularsTextEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitCustomerParticularsText);
        private CustomerDirectDebitOurs _directDebitOurRefEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitOurRefEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitOurRefEnum);
        private string _directDebitOurRefText;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitOurRefTextEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitOurRefText);
        private CustomerDirectDebitOurs _directDebitOurCodeEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitOurCodeEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitOurCodeEnum);
        private string _directDebitOurCodeText;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitOurCodeTextEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitOurCodeText);
        private CustomerDirectDebitOurs _directDebitOurParticularsEnum;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitOurParticularsEnumEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitOurParticularsEnum);
        private string _directDebitOurParticularsText;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _directDebitOurParticularsTextEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DirectDebitOurParticularsText);
        private string _bankRef;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _bankRefEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.BankRef);
        private string _bankBranchRef;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _bankBranchRefEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.BankBranchRef);
        private bool _excludeFromLoyaltyScheme;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _excludeFromLoyaltySchemeEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.ExcludeFromLoyaltyScheme);
        /// <summary>
        /// DateTime is a value type, so this and _inactiveDate read as DateTime.MinValue until they
        /// are set.
        /// </summary>
        private DateTime _lastPaidDate;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _lastPaidDateEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.LastPaidDate);
        private string _taxNumber;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.TaxNumber);
        private DateTime _inactiveDate;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _inactiveDateEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.InactiveDate);
        private decimal _outstandingBalance;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _outstandingBalanceEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.OutstandingBalance);
        private decimal _overdueBalance;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _overdueBalanceEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.OverdueBalance);
        private decimal _financeChargeDue;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _financeChargeDueEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.FinanceChargeDue);
        private bool _HasFinanceCharge;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _HasFinanceChargeEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.HasFinanceCharge);
        /// <summary>
        /// Has no initialiser: DeliveryAddresses is null until it is assigned or deserialised, so
        /// callers must check for null before enumerating or adding to it.
        /// </summary>
        private  List<DOAssociatedContact> _deliveryAddresses;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _deliveryAddressesEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.DeliveryAddresses);
        /// <summary>
        /// The lookup and customer objects below are compared by reference in their setters, not by
        /// content.
        /// </summary>
        private DOLookupExternal _customerType;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _customerTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerType);
        private DOLookupExternal _customerGroupObject;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _customerGroupObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerGroupObject);
        /// <summary>
        /// Typed as DOCustomer itself, so an associated customer can carry its own
        /// AssociatedCustomerObject in turn.
        /// </summary>
        private DOCustomer _associatedCustomerObject;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _associatedCustomerObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.AssociatedCustomerObject);
        private DOLabelQuantity _labelQuantity;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _labelQuantityEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.LabelQuantity);
        /// <summary>
        /// A plain int kept apart from _labelQuantity. Setting it does not change the LabelQuantity
        /// object, and setting that object does not change this value.
        /// </summary>
        private int _labelQuantityToAdd;		
        public static readonly System.ComponentModel.PropertyChangedEventArgs _labelQuantityToAddEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.LabelQuantityToAdd);
        #endregion
        #region PROPERTIES...        
		
		[DataMember]
		public virtual string PromptNotes
		{
			get { return _promptNotes; }
			set 
			{
			    // String == compares contents, so assigning an equal string from another source
			    // returns here and raises nothing. Null and "" are different values, so switching
			    // between them stores the new value and notifies.
			    if (_promptNotes == value) return;
				_promptNotes = value; 
				// The field is assigned before notifying, so a handler that reads PromptNotes
				// during the event sees the new value. Reversing these two steps would hand
				// listeners the old one.
				NotifyPropertyChanged(_promptNotesEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string InternalNotes
		{
			get { return _internalNotes; }
			set 
			{
			    // Same content comparison as PromptNotes: assigning "x" when "x" is already stored
			    // raises no event.
			    if (_internalNotes == value) return;
				_internalNotes = value; 
				NotifyPropertyChanged(_internalNotesEventArgs); 
			}
		}		
		
		/// <summary>
		/// An int ID with no check that it matches an entry in DeliveryAddresses. It is 0 on a new
		/// object and stays 0 until something sets it.
		/// </summary>
		[DataMember]
		public virtual int DefaultDeliveryAddressID
		{
			get { return _defaultDeliveryAddressID; }
			set 
			{
			    if (_defaultDeliveryAddressID == value) return;
				_defaultDeliveryAddressID = value; 
				NotifyPropertyChanged(_defaultDeliveryAddressIDEventArgs); 
			}
		}		

		[DataMember]
		public virtual List<DOResource> Thumbnails
		{
			get { return _thumbnails; }
			set 
			{
			    // List has no == overload, so this is a reference check. Assigning a new list with
			    // the same items still notifies, while adding to or removing from the current list
			    // in place never raises a change for Thumbnails.
			    if (_thumbnails == value) return;
				_thumbnails = value; 
				NotifyPropertyChanged(_thumbnailsEventArgs); 
			}
		}

		[DataMember]
		public virtual List<DOResource> Documents
		{
			get { return _documents; }
			set 
			{
			    // Reference comparison as with Thumbnails: only replacing the whole list raises a
			    // change for Documents.
			    if (_documents == value) return;
				_documents = value; 
				NotifyPropertyChanged(_documentsEventArgs); 
			}
		}
		
		[DataMember]
		public virtual CustomerInvoiceLayoutTypes InvoiceLayoutEnum
		{
			get { return _invoiceLayoutEnum; }
			set 
			{
			    // Enum comparison uses the underlying integer value. A value cast from an int that
			    // is not a defined member is still stored and notified.
			    if (_invoiceLayoutEnum == value) return;
				_invoiceLayoutEnum = value; 
				NotifyPropertyChanged(_invoiceLayoutEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int InvoiceLayoutCount
		{
			get { return _invoiceLayoutCount; }
			set 
			{
			    // Any int passes, including 0 and negatives. For example, setting 3 when 3 is
			    // stored returns at once with no event, and setting 4 then stores 4 and notifies
			    // InvoiceLayoutCount only.
			    if (_invoiceLayoutCount == value) return;
				_invoiceLayoutCount = value; 
				NotifyPropertyChanged(_invoiceLayoutCountEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerQuoteLayoutTypes QuoteLayoutEnum
		{
			get { return _quoteLayoutEnum; }
			set 
			{
			    if (_quoteLayoutEnum == value) return;
				_quoteLayoutEnum = value; 
				NotifyPropertyChanged(_quoteLayoutEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int QuoteLayoutCount
		{
			get { return _quoteLayoutCount; }
			set 
			{
			    if (_quoteLayoutCount == value) return;
				_quoteLayoutCount = value; 
				NotifyPropertyChanged(_quoteLayoutCountEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerPackingSlipLayoutTypes PackingSlipLayoutEnum
		{
			get { return _packingSlipLayoutEnum; }
			set 
			{
			    if (_packingSlipLayoutEnum == value) return;
				_packingSlipLayoutEnum = value; 
				NotifyPropertyChanged(_packingSlipLayoutEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int PackingSlipLayoutCount
		{
			get { return _packingSlipLayoutCount; }
			set 
			{
			    if (_packingSlipLayoutCount == value) return;
				_packingSlipLayoutCount = value; 
				NotifyPropertyChanged(_packingSlipLayoutCountEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerInvoiceEmailLayoutTypes InvoicesEmailLayoutEnum
		{
			get { return _invoicesEmailLayoutEnum; }
			set 
			{
			    if (_invoicesEmailLayoutEnum == value) return;
				_invoicesEmailLayoutEnum = value; 
				// The args field used here is named _invoicesEmailEnumEventArgs, but it was
				// created from InvoicesEmailLayoutEnum, so listeners receive this property's name.
				NotifyPropertyChanged(_invoicesEmailEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerQuoteEmailLayoutTypes QuotesEmailLayoutEnum
		{
			get { return _quotesEmailLayoutEnum; }
			set 
			{
			    if (_quotesEmailLayoutEnum == value) return;
				_quotesEmailLayoutEnum = value; 
				NotifyPropertyChanged(_quotesEmailLayoutEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerStatementEmailLayoutTypes StatementsEmailLayoutEnum
		{
			get { return _statementsEmailLayoutEnum; }
			set 
			{
			    if (_statementsEmailLayoutEnum == value) return;
				_statementsEmailLayoutEnum = value; 
				NotifyPropertyChanged(_statementsEmailLayoutEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerPaymentTypes PaymentTermsEnum
		{
			get { return _paymentsTermsEnum; }
			set 
			{
			    if (_paymentsTermsEnum == value) return;
				_paymentsTermsEnum = value; 
				// Raises with _paymentsTermsEnumEventArgs, which was created from
				// PaymentTermsEnum, so listeners see that property's name.
				NotifyPropertyChanged(_paymentsTermsEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int PaymentTermsCount
		{
			get { return _paymentTermsCount; }
			set 
			{
			    // Independent of PaymentTermsEnum. Changing the terms type does not reset this
			    // count, and setting the count does not change the type.
			    if (_paymentTermsCount == value) return;
				_paymentTermsCount = value; 
				NotifyPropertyChanged(_paymentTermsCountEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual bool IsStopCredit
		{
			get { return _isStopCredit; }
			set 
			{
			    // Bool setters notify only on a real flip: setting true twice raises a single
			    // event.
			    if (_isStopCredit == value) return;
				_isStopCredit = value; 
				NotifyPropertyChanged(_isStopCreditEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual bool UseDiscountMatrix
		{
			get { return _useDiscountMatrix; }
			set 
			{
			    if (_useDiscountMatrix == value) return;
				_useDiscountMatrix = value; 
				NotifyPropertyChanged(_useDiscountMatrixEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int AssociatedCustomerID
		{
			get { return _associatedCustomerID; }
			set 
			{
			    if (_associatedCustomerID == value) return;
				_associatedCustomerID = value; 
				NotifyPropertyChanged(_associatedCustomerIDEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual bool OrderNumberRequired
		{
			get { return _orderNumberRequired; }
			set 
			{
			    if (_orderNumberRequired == value) return;
				_orderNumberRequired = value; 
				NotifyPropertyChanged(_orderNumberRequiredEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual bool AllowDirectDebits
		{
			get { return _allowDirectDebits; }
			set 
			{
			    // Turning this off does not clear DirectDebitDay, the account number or the
			    // reference fields. Those keep their values until they are set separately.
			    if (_allowDirectDebits == value) return;
				_allowDirectDebits = value; 
				NotifyPropertyChanged(_allowDirectDebitsEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int DirectDebitDay
		{
			get { return _directDebitDay; }
			set 
			{
			    // No range check: 0 is the default, and values such as 31 or -1 are stored as
			    // given.
			    if (_directDebitDay == value) return;
				_directDebitDay = value; 
				NotifyPropertyChanged(_directDebitDayEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int DirectDebitBankFormatEnum
		{
			get { return _directDebitBankFormatEnum; }
			set 
			{
			    if (_directDebitBankFormatEnum == value) return;
				_directDebitBankFormatEnum = value; 
				NotifyPropertyChanged(_directDebitBankFormatEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitAccountNum
		{
			get { return _directDebitAccountNum; }
			set 
			{
			    // Compared by string contents, so reformatting the same digits with different
			    // spacing counts as a change and notifies.
			    if (_directDebitAccountNum == value) return;
				_directDebitAccountNum = value; 
				NotifyPropertyChanged(_directDebitAccountNumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string CreditCardName
		{
			get { return _creditCardName; }
			set 
			{
			    if (_creditCardName == value) return;
				_creditCardName = value; 
				NotifyPropertyChanged(_creditCardNameEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string CreditCardNumLastFour
		{
			get { return _creditCardNumLastFour; }
			set 
			{
			    if (_creditCardNumLastFour == value) return;
				_creditCardNumLastFour = value; 
				NotifyPropertyChanged(_creditCardNumLastFourEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int CreditCardExpiryMonth
		{
			get { return _creditCardExpiryMonth; }
			set 
			{
			    // Setting the month leaves CreditCardExpiryYear untouched, so during an edit the
			    // two can briefly describe a date that the caller has not finished entering.
			    if (_creditCardExpiryMonth == value) return;
				_creditCardExpiryMonth = value; 
				NotifyPropertyChanged(_creditCardExpiryMonthEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual int CreditCardExpiryYear
		{
			get { return _creditCardExpiryYear; }
			set 
			{
			    if (_creditCardExpiryYear == value) return;
				_creditCardExpiryYear = value; 
				NotifyPropertyChanged(_creditCardExpiryYearEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerFinanceCharges FinanceChargesEnum
		{
			get { return _financeChargesEnum; }
			set 
			{
			    if (_financeChargesEnum == value) return;
				_financeChargesEnum = value; 
				NotifyPropertyChanged(_financeChargesEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual decimal FinanceChargeRate
		{
			get { return _financeChargeRate; }
			set 
			{
			    // Decimal == compares numeric value, not scale. If 1.5m is stored, assigning 1.50m
			    // returns early and the stored value keeps its one-decimal scale.
			    if (_financeChargeRate == value) return;
				_financeChargeRate = value; 
				NotifyPropertyChanged(_financeChargeRateEventArgs); 
			}
		}		
		
		/// <summary>
		/// The customer-side reference, code and particulars each pair a CustomerDirectDebitTheirs
		/// enum with a free-text string. Their setters are independent, so the enum and the text
		/// are stored side by side, and neither one overwrites the other.
		/// </summary>
		[DataMember]
		public virtual CustomerDirectDebitTheirs DirectDebitCustomerRefEnum
		{
			get { return _directDebitCustomerRefEnum; }
			set 
			{
			    if (_directDebitCustomerRefEnum == value) return;
				_directDebitCustomerRefEnum = value; 
				NotifyPropertyChanged(_directDebitCustomerRefEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitCustomerRefText
		{
			get { return _directDebitCustomerRefText; }
			set 
			{
			    if (_directDebitCustomerRefText == value) return;
				_directDebitCustomerRefText = value; 
				NotifyPropertyChanged(_directDebitCustomerRefTextEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerDirectDebitTheirs DirectDebitCustomerCodeEnum
		{
			get { return _directDebitCustomerCodeEnum; }
			set 
			{
			    if (_directDebitCustomerCodeEnum == value) return;
				_directDebitCustomerCodeEnum = value; 
				NotifyPropertyChanged(_directDebitCustomerCodeEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitCustomerCodeText
		{
			get { return _directDebitCustomerCodeText; }
			set 
			{
			    if (_directDebitCustomerCodeText == value) return;
				_directDebitCustomerCodeText = value; 
				NotifyPropertyChanged(_directDebitCustomerCodeTextEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerDirectDebitTheirs DirectDebitCustomerParticularsEnum
		{
			get { return _directDebitCustomerParticularsEnum; }
			set 
			{
			    if (_directDebitCustomerParticularsEnum == value) return;
				_directDebitCustomerParticularsEnum = value; 
				NotifyPropertyChanged(_directDebitCustomerParticularsEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitCustomerParticularsText
		{
			get { return _directDebitCustomerParticularsText; }
			set 
			{
			    if (_directDebitCustomerParticularsText == value) return;
				_directDebitCustomerParticularsText = value; 
				NotifyPropertyChanged(_directDebitCustomerParticularsTextEventArgs); 
			}
		}		
		
		/// <summary>
		/// The reference, code and particulars for our side mirror the customer-side trio but use
		/// CustomerDirectDebitOurs for their enums.
		/// </summary>
		[DataMember]
		public virtual CustomerDirectDebitOurs DirectDebitOurRefEnum
		{
			get { return _directDebitOurRefEnum; }
			set 
			{
			    if (_directDebitOurRefEnum == value) return;
				_directDebitOurRefEnum = value; 
				NotifyPropertyChanged(_directDebitOurRefEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitOurRefText
		{
			get { return _directDebitOurRefText; }
			set 
			{
			    if (_directDebitOurRefText == value) return;
				_directDebitOurRefText = value; 
				NotifyPropertyChanged(_directDebitOurRefTextEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerDirectDebitOurs DirectDebitOurCodeEnum
		{
			get { return _directDebitOurCodeEnum; }
			set 
			{
			    if (_directDebitOurCodeEnum == value) return;
				_directDebitOurCodeEnum = value; 
				NotifyPropertyChanged(_directDebitOurCodeEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitOurCodeText
		{
			get { return _directDebitOurCodeText; }
			set 
			{
			    if (_directDebitOurCodeText == value) return;
				_directDebitOurCodeText = value; 
				NotifyPropertyChanged(_directDebitOurCodeTextEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual CustomerDirectDebitOurs DirectDebitOurParticularsEnum
		{
			get { return _directDebitOurParticularsEnum; }
			set 
			{
			    if (_directDebitOurParticularsEnum == value) return;
				_directDebitOurParticularsEnum = value; 
				NotifyPropertyChanged(_directDebitOurParticularsEnumEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string DirectDebitOurParticularsText
		{
			get { return _directDebitOurParticularsText; }
			set 
			{
			    if (_directDebitOurParticularsText == value) return;
				_directDebitOurParticularsText = value; 
				NotifyPropertyChanged(_directDebitOurParticularsTextEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string BankRef
		{
			get { return _bankRef; }
			set 
			{
			    // Compared by content like the other strings, so whitespace or case differences
			    // count as changes and raise a notification.
			    if (_bankRef == value) return;
				_bankRef = value; 
				NotifyPropertyChanged(_bankRefEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string BankBranchRef
		{
			get { return _bankBranchRef; }
			set 
			{
			    if (_bankBranchRef == value) return;
				_bankBranchRef = value; 
				NotifyPropertyChanged(_bankBranchRefEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual bool ExcludeFromLoyaltyScheme
		{
			get { return _excludeFromLoyaltyScheme; }
			set 
			{
			    if (_excludeFromLoyaltyScheme == value) return;
				_excludeFromLoyaltyScheme = value; 
				// A plain flag. Nothing here updates or reads it together with other fields.
				NotifyPropertyChanged(_excludeFromLoyaltySchemeEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual DateTime LastPaidDate
		{
			get { return _lastPaidDate; }
			set 
			{
			    // DateTime == compares ticks and ignores Kind. Assigning the same ticks labelled
			    // Utc instead of Local returns early, and the stored Kind is kept.
			    if (_lastPaidDate == value) return;
				_lastPaidDate = value; 
				NotifyPropertyChanged(_lastPaidDateEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual string TaxNumber
		{
			get { return _taxNumber; }
			set 
			{
			    if (_taxNumber == value) return;
				_taxNumber = value; 
				NotifyPropertyChanged(_taxNumberEventArgs); 
			}
		}		
		
		[DataMember]
		public virtual DateTime InactiveDate
		{
			get { return _inactiveDate; }
			set 
			{
			    // Uses the same tick-only comparison as LastPaidDate. DateTime.MinValue is the
			    // value of a new object, not one derived from other fields.
			    if (_inactiveDate == value) return;
				_inactiveDate = value; 
				NotifyPropertyChanged(_inactiveDateEventArgs); 
			}
		}		
		
		/// <summary>
		/// IgnoreDataMember keeps this out of data-contract payloads, so after a round trip it
		/// reads as 0 until something sets it again. XmlSerializer does not read this attribute; it
		/// serialises public read/write properties unless they carry XmlIgnore.
		/// </summary>
		[IgnoreDataMember]
		public virtual decimal OutstandingBalance
		{
			get { return _outstandingBalance; }
			set 
			{
			    if (_outstandingBalance == value) return;
				_outstandingBalance = value; 
				NotifyPropertyChanged(_outstandingBalanceEventArgs); 
			}
		}		
		
		[IgnoreDataMember]
		public virtual decimal OverdueBalance
		{
			get { return _overdueBalance; }
			set 
			{
			    // Set independently of OutstandingBalance; the setter does not compare the two
			    // amounts or derive one from the other.
			    if (_overdueBalance == value) return;
				_overdueBalance = value; 
				NotifyPropertyChanged(_overdueBalanceEventArgs); 
			}
		}		
		
		[IgnoreDataMember]
		public virtual decimal FinanceChargeDue
		{
			get { return _financeChargeDue; }
			set 
			{
			    // Like the other ignored members, this reads as 0 after data-contract
			    // deserialisation.
			    if (_financeChargeDue == value) return;
				_financeChargeDue = value; 
				NotifyPropertyChanged(_financeChargeDueEventArgs); 
			}
		}	

		/// <summary>
		/// Stored separately from FinanceChargeDue. The setter does not derive it from the amount,
		/// so it matches the amount only if callers keep them aligned. It reads false after
		/// data-contract deserialisation.
		/// </summary>
		[IgnoreDataMember]
		public virtual bool HasFinanceCharge
		{
			get { return _HasFinanceCharge; }
			set 
			{
			    if (_HasFinanceCharge == value) return;
				_HasFinanceCharge = value; 
				NotifyPropertyChanged(_HasFinanceChargeEventArgs); 
			}
		}
			
		[DataMember]
		public virtual List<DOAssociatedContact> DeliveryAddresses
		{
			get { return _deliveryAddresses; }
			set 
			{
			    // Reference comparison as with Thumbnails. Assigning null while the field is
			    // already null returns early without notifying.
			    if (_deliveryAddresses == value) return;
				_deliveryAddresses = value; 
				NotifyPropertyChanged(_deliveryAddressesEventArgs); 
			}
		}		

		[DataMember]
		public virtual DOLookupExternal CustomerType
		{
			get { return _customerType; }
			set 
			{
			    // Casting both sides to object forces a reference comparison even if
			    // DOLookupExternal defines its own == or Equals. A different instance holding
			    // identical data still replaces the field and notifies.
			    if ((object)_customerType == (object)value) return;
				_customerType = value; 
				NotifyPropertyChanged(_customerTypeEventArgs); 
			}
		}		

		[DataMember]
		public virtual DOLookupExternal CustomerGroupObject
		{
			get { return _customerGroupObject; }
			set 
			{
			    // Same reference-only test as CustomerType: re-assigning the identical instance is
			    // a no-op, and any other instance counts as a change.
			    if ((object)_customerGroupObject == (object)value) return;
				_customerGroupObject = value; 
				NotifyPropertyChanged(_customerGroupObjectEventArgs); 
			}
		}		

		[DataMember]
		public virtual DOCustomer AssociatedCustomerObject
		{
			get { return _associatedCustomerObject; }
			set 
			{
			    // A reference check, so re-assigning the same DOCustomer instance is a no-op. This
			    // setter does not touch AssociatedCustomerID.
			    if ((object)_associatedCustomerObject == (object)value) return;
				_associatedCustomerObject = value; 
				NotifyPropertyChanged(_associatedCustomerObjectEventArgs); 
			}
		}		

		[DataMember]
		public virtual DOLabelQuantity LabelQuantity
		{
			get { return _labelQuantity; }
			set 
			{
			    // A reference check: changes made inside the current DOLabelQuantity object raise
			    // nothing here, and only swapping in another instance, or null, notifies.
			    if ((object)_labelQuantity == (object)value) return;
				_labelQuantity = value; 
				NotifyPropertyChanged(_labelQuantityEventArgs); 
			}
		}				

		[DataMember]
		public virtual int LabelQuantityToAdd
		{
			get { return _labelQuantityToAdd; }
			set 
			{
			    // Independent of LabelQuantity. Setting a value here does not add it to that
			    // object. The int is stored and notified as given, including 0 or negatives.
			    if (_labelQuantityToAdd == value) return;
				_labelQuantityToAdd = value; 
				NotifyPropertyChanged(_labelQuantityToAddEventArgs); 
			}
		}

        #endregion PROPERTIES...
    }
}
