/*
 * Holds one payment or receipt record as a set of observable properties on top of DOBase. Each
 * property pairs a private backing field with a public static PropertyChangedEventArgs built once
 * from a lambda that names that property. The setter returns early when the new value equals the
 * stored one; otherwise it stores the value and then passes the cached args to the inherited
 * NotifyPropertyChanged. No property reads or derives from another, so they can be set in any
 * order, and nothing is computed from quantity, price, debit or credit.
 */
using System;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Financials
{
			
	
	/// <summary>
	/// Class style of the <see cref="DOFinPaymentReceipt"/>.
	/// </summary>
	public class DOFinPaymentReceipt : DOBase
	{

			
        /// <summary>
        /// Backing field for PaymentReceiptID. It is 0 until assigned, and only the setter below
        /// changes it together with a notification.
        /// </summary>
        private int _paymentReceiptID;
        #region EventArgs

        /// <summary>
        /// Built once when the type is initialized and shared by every instance, so setters reuse
        /// one args object instead of allocating one per change. The lambda only names the property
        /// for CreateArgs and is not evaluated against any instance here.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _paymentReceiptIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.PaymentReceiptID);
        
        #endregion
	    /// <summary>
        /// Payment ID
        /// </summary>
        [DataMember]
        public virtual int PaymentReceiptID
        {
            get { return _paymentReceiptID; }
            set
            {
                // This guard means assigning the current value raises nothing. For example,
                // setting 5 over 5 returns here, while setting 6 over 5 stores the value and
                // notifies once.
                if (_paymentReceiptID == value)
                    return;
                // The value is stored before notifying so that any handler reading
                // PaymentReceiptID back sees the new value rather than the old one.
                _paymentReceiptID = value; 
                NotifyPropertyChanged(_paymentReceiptIDEventArgs);
            }
        }
		
        private int _payeeID;
        #region EventArgs

        /// <summary>
        /// These args are keyed to PaymentReceiptPayeeID, the property name, not to the field name
        /// _payeeID. Handlers that filter by name must use the property's name.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _payeeIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.PaymentReceiptPayeeID);
        
        #endregion
	    /// <summary>
        /// ID that specifies who's making the payment or who's receiving the money (Supplier or Client)
        /// </summary>
        [DataMember]
        public virtual int PaymentReceiptPayeeID
        {
            get { return _payeeID; }
            set
            {
                if (_payeeID == value)
                    return;
                _payeeID = value; 
                NotifyPropertyChanged(_payeeIDEventArgs);
            }
        }
		
        private int _glBankAccountID;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _glBankAccountIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.GLBankAccountID);
        
        #endregion
	    /// <summary>
        /// ID that specifies the chart of account that would be credited in case of receiving and debited in case of paying
        /// </summary>
        [DataMember]
        public virtual int GLBankAccountID
        {
            get { return _glBankAccountID; }
            // The property is virtual, so an override that does not call this setter also bypasses
            // both the equality guard and the notification.
            set
            {
                if (_glBankAccountID == value)
                    return;
                _glBankAccountID = value; 
                NotifyPropertyChanged(_glBankAccountIDEventArgs);
            }
        }
		
        /// <summary>
        /// This account ID is independent of GLBankAccountID. Nothing here checks that the two
        /// accounts differ or that both are set together.
        /// </summary>
        private int _transactionGLAccountID;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionGLAccountIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.TransactionGLAccountID);
        
        #endregion
	    /// <summary>
        /// ID that specifies the chart of account that would be debited in case of receiving and credited in case of paying
        /// </summary>
        [DataMember]
        public virtual int TransactionGLAccountID
        {
            get { return _transactionGLAccountID; }
            set
            {
                if (_transactionGLAccountID == value)
                    return;
                _transactionGLAccountID = value; 
                NotifyPropertyChanged(_transactionGLAccountIDEventArgs);
            }
        }
		
        private int _branchID;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _branchIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.BranchID);
        
        #endregion
	    /// <summary>
        /// ID that specifies the branch that was used in making the transaction (Mainly for warehouse)
        /// </summary>
        [DataMember]
        public virtual int BranchID
        {
            get { return _branchID; }
            set
            {
                if (_branchID == value)
                    return;
                _branchID = value; 
                NotifyPropertyChanged(_branchIDEventArgs);
            }
        }

         /// <summary>
         /// Defaults to DateTime.MinValue until assigned.
         /// </summary>
         private DateTime _transactionDate;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.TransactionDate);
        
        #endregion
	    /// <summary>
        /// Date when the transaction occured
        /// </summary>
        [DataMember]
        public virtual DateTime TransactionDate
        {
            get { return _transactionDate; }
            set
            {
                // DateTime == compares ticks only. Assigning the same instant with a different
                // Kind (for example, Utc over Unspecified) returns here and keeps the old Kind.
                if (_transactionDate == value)
                    return;
                _transactionDate = value; 
                NotifyPropertyChanged(_transactionDateEventArgs);
            }
        }
        
        /// <summary>
        /// Strings start as null, and the setter does not normalize them, so null and the empty
        /// string are distinct values here.
        /// </summary>
        private string _reference;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _referenceEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Reference);
        
        #endregion
	    /// <summary>
        /// This is the Reference in the QueryDictionary
        /// </summary>
        [DataMember]
        public virtual string Reference
        {
            get { return _reference; }
            set
            {
                // String == compares by value, ordinally. A new string instance with identical
                // characters raises nothing, while null to empty, or a case change such as "ab" to
                // "AB", stores the value and notifies.
                if (_reference == value)
                    return;
                _reference = value; 
                NotifyPropertyChanged(_referenceEventArgs);
            }
        }
        
        private string _code;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Code);
        
        #endregion
	    /// <summary>
        /// Code
        /// </summary>
        [DataMember]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                // The value is stored exactly as given, with no trimming or length check. So "A1 "
                // over "A1" counts as a change and notifies.
                if (_code == value)
                    return;
                _code = value; 
                NotifyPropertyChanged(_codeEventArgs);
            }
        }
        
        private string _particulars;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _particularsEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Particulars);
        
        #endregion
	    /// <summary>
        /// This is the Name in the QueryDictionary
        /// </summary>
        [DataMember]
        public virtual string Particulars
        {
            get { return _particulars; }
            set
            {
                if (_particulars == value)
                    return;
                _particulars = value; 
                NotifyPropertyChanged(_particularsEventArgs);
            }
        }
        
        private string _description;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Description);
        
        #endregion
	    /// <summary>
        /// This is the Description in the QueryDictionary
        /// </summary>
        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                if (_description == value)
                    return;
                _description = value; 
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
		
        /// <summary>
        /// Quantity and UnitPrice are stored independently. No total, Debit or Credit amount is
        /// recalculated when either changes.
        /// </summary>
        private decimal _quantity;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Quantity);
        
        #endregion
	    /// <summary>
        /// Quantity
        /// </summary>
        [DataMember]
        public virtual decimal Quantity
        {
            get { return _quantity; }
            set
            {
                // decimal == ignores scale. Setting 1.00m over a stored 1.0m compares equal and
                // returns here, so the stored value keeps its one decimal place and no change is
                // raised.
                if (_quantity == value)
                    return;
                _quantity = value; 
                NotifyPropertyChanged(_quantityEventArgs);
            }
        }
		
        private decimal _unitPrice;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _unitPriceEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.UnitPrice);
        
        #endregion
	    /// <summary>
        /// Unit Price of the item. Parsed amount from user.
        /// </summary>
        [DataMember]
        public virtual decimal UnitPrice
        {
            get { return _unitPrice; }
            set
            {
                if (_unitPrice == value)
                    return;
                _unitPrice = value; 
                NotifyPropertyChanged(_unitPriceEventArgs);
            }
        }
		
        /// <summary>
        /// Debit and Credit are separate fields with no relation enforced between them. Setting one
        /// leaves the other as it was, so both can hold nonzero amounts at the same time.
        /// </summary>
        private decimal _debit;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _debitEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Debit);
        
        #endregion
	    /// <summary>
        /// Debit for this process (Debits remain debit no matter if it is for receipts or payments) unless payer/receiver has an Advance Account
        /// </summary>
        [DataMember]
        public virtual decimal Debit
        {
            get { return _debit; }
            set
            {
                if (_debit == value)
                    return;
                _debit = value; 
                NotifyPropertyChanged(_debitEventArgs);
            }
        }
		
        private decimal _credit;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _creditEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Credit);
        
        #endregion
	    /// <summary>
        /// Credit for this process (Credits remain credit in all cases)
        /// </summary>
        [DataMember]
        public virtual decimal Credit
        {
            get { return _credit; }
            set
            {
                if (_credit == value)
                    return;
                _credit = value; 
                NotifyPropertyChanged(_creditEventArgs);
            }
        }
		
        /// <summary>
        /// The tax fields hold IDs only. Each is 0 until assigned, and no tax amount is computed
        /// here.
        /// </summary>
        private int _taxGroupID;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxGroupIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.TaxGroupID);
        
        #endregion
	    /// <summary>
        /// Tax Group applied to the transaction
        /// </summary>
        [DataMember]
        public virtual int TaxGroupID
        {
            get { return _taxGroupID; }
            set
            {
                if (_taxGroupID == value)
                    return;
                _taxGroupID = value; 
                NotifyPropertyChanged(_taxGroupIDEventArgs);
            }
        }
		
        private int _taxRegionID;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxRegionIDEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.TaxRegionID);
        
        #endregion
	    /// <summary>
        /// Tax Region applied to the transaction
        /// </summary>
        [DataMember]
        public virtual int TaxRegionID
        {
            get { return _taxRegionID; }
            set
            {
                if (_taxRegionID == value)
                    return;
                _taxRegionID = value; 
                NotifyPropertyChanged(_taxRegionIDEventArgs);
            }
        }
		
        /// <summary>
        /// Starts at 0 and accepts any decimal, including zero or a negative value, because the
        /// setter checks only for equality.
        /// </summary>
        private decimal _exchangeRate;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _exchangeRateEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.ExchangeRate);
        
        #endregion
	    /// <summary>
        /// Exchange rate applied to the transaction
        /// </summary>
        [DataMember]
        public virtual decimal ExchangeRate
        {
            get { return _exchangeRate; }
            set
            {
                if (_exchangeRate == value)
                    return;
                _exchangeRate = value; 
                NotifyPropertyChanged(_exchangeRateEventArgs);
            }
        }
        
        /// <summary>
        /// Like the other string properties, null and empty are distinct here, so changing one to
        /// the other raises a notification.
        /// </summary>
        private string _notes;
        #region EventArgs

        public static readonly System.ComponentModel.PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.
        	CreateArgs<DOFinPaymentReceipt>(x => x.Notes);
        
        #endregion
	    /// <summary>
        /// Notes
        /// </summary>
        [DataMember]
        public virtual string Notes
        {
            get { return _notes; }
            set
            {
                if (_notes == value)
                    return;
                _notes = value; 
                NotifyPropertyChanged(_notesEventArgs);
            }
        }
		
	}
}
