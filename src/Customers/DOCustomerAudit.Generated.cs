namespace Mellelix.DataObjects.Customers
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Linq.Expressions;
	
	using Mellelix.DataObjects;
	using Mellelix.DataObjects.Helpers;
	using Mellelix.CommonUtilities;
	 
	/// <summary>
	/// Only members marked DataMember are serialized. Because the marks sit on the properties,
	/// deserializing runs each setter, so the equality guards and notices apply then too.
	/// </summary>
	[DataContract]
	public class DOCustomerAudit : DOBase
	{
		#region Properties
		
		// Backing field and event args for CustomerAuditID
		public static readonly System.ComponentModel.PropertyChangedEventArgs _customerAuditIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.CustomerAuditID);
		private int _customerAuditID;

		/// <summary>
		/// Gets/Sets CustomerAuditID
		/// </summary>
		[DataMember]
		public virtual int CustomerAuditID
		{
			get { return _customerAuditID; }
			
			set
			{
				// This guard suppresses the notice when the value is unchanged. Without it, a
				// bound screen writing back the same value would raise a notice and could set off
				// a refresh loop. Every setter below follows the same rule.
				if(_customerAuditID == value)
					return;
				
				// The field is assigned before the notice so that handlers reading the property
				// see the new value.
				_customerAuditID = value;
				// These event args are static and built once per type from the property
				// expression, so every notice reuses one instance and the property name cannot
				// drift from the property if it is renamed.
				NotifyPropertyChanged(_customerAuditIDEventArgs);
			}
		}
		
		// Backing field and event args for AuditNum
		public static readonly System.ComponentModel.PropertyChangedEventArgs myFieldEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.AuditNum);
		/// <summary>
		/// This field backs AuditNum. Its event args must stay paired with it, or AuditNum changes
		/// will raise the wrong property name.
		/// </summary>
		private int myField;

		/// <summary>
		/// Gets/Sets AuditNum
		/// </summary>
		[DataMember]
		public virtual int AuditNum
		{
			get { return myField; }
			
			set
			{
				if(myField == value)
					return;
				
				myField = value;
				NotifyPropertyChanged(myFieldEventArgs);
			}
		}
		
		// Backing field and event args for CustomerID
		public static readonly System.ComponentModel.PropertyChangedEventArgs _customerIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.CustomerID);
		private int _customerID;

		/// <summary>
		/// Gets/Sets CustomerID
		/// </summary>
		[DataMember]
		public virtual int CustomerID
		{
			get { return _customerID; }
			
			set
			{
				if(_customerID == value)
					return;
				
				_customerID = value;
				NotifyPropertyChanged(_customerIDEventArgs);
			}
		}
		
		// Backing field and event args for TransactionDate
		public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionDateEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.TransactionDate);
		private System.DateTime _transactionDate;

		/// <summary>
		/// Gets/Sets TransactionDate
		/// </summary>
		[DataMember]
		public virtual System.DateTime TransactionDate
		{
			get { return _transactionDate; }
			
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so swapping a local time
				// for the same-tick UTC value keeps the old Kind and raises no notice.
				if(_transactionDate == value)
					return;
				
				_transactionDate = value;
				NotifyPropertyChanged(_transactionDateEventArgs);
			}
		}
		
		// Backing field and event args for PostedDate
		public static readonly System.ComponentModel.PropertyChangedEventArgs _postedDateEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.PostedDate);
		private System.DateTime _postedDate;

		/// <summary>
		/// Gets/Sets PostedDate
		/// </summary>
		[DataMember]
		public virtual System.DateTime PostedDate
		{
			get { return _postedDate; }
			
			set
			{
				if(_postedDate == value)
					return;
				
				_postedDate = value;
				NotifyPropertyChanged(_postedDateEventArgs);
			}
		}
		
		// Backing field and event args for TransactionType
		public static readonly System.ComponentModel.PropertyChangedEventArgs _TransactionTypeEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.TransactionType);
		/// <summary>
		/// The setter compares enum values, so only a different underlying number counts as a
		/// change.
		/// </summary>
		private CustomerTransactionType _TransactionType;

		/// <summary>
		/// Gets/Sets TransactionType
		/// </summary>
		[DataMember]
		public virtual CustomerTransactionType TransactionType
		{
			get { return _TransactionType; }
			
			set
			{
				if(_TransactionType == value)
					return;
				
				_TransactionType = value;
				NotifyPropertyChanged(_TransactionTypeEventArgs);
			}
		}
		
		// Backing field and event args for Description
		public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.Description);
		private string _description;

		/// <summary>
		/// Gets/Sets Description
		/// </summary>
		[DataMember]
		public virtual string Description
		{
			get { return _description; }
			
			set
			{
				// String equality here is by value, so the same text in a new instance raises no
				// notice, but null and an empty string count as different and do raise one.
				if(_description == value)
					return;
				
				_description = value;
				NotifyPropertyChanged(_descriptionEventArgs);
			}
		}
		
		// Backing field and event args for Reference
		public static readonly System.ComponentModel.PropertyChangedEventArgs _referenceEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.Reference);
		private string _reference;

		/// <summary>
		/// Gets/Sets Reference
		/// </summary>
		[DataMember]
		public virtual string Reference
		{
			get { return _reference; }
			
			set
			{
				if(_reference == value)
					return;
				
				_reference = value;
				NotifyPropertyChanged(_referenceEventArgs);
			}
		}
		
		// Backing field and event args for Credit
		public static readonly System.ComponentModel.PropertyChangedEventArgs _creditEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.Credit);
		private decimal _credit;

		/// <summary>
		/// Gets/Sets Credit
		/// </summary>
		[DataMember]
		public virtual decimal Credit
		{
			get { return _credit; }
			
			set
			{
				// Decimal equality ignores scale, so changing 1.0 to 1.00 counts as no change: the
				// new scale is not stored and no notice is raised.
				if(_credit == value)
					return;
				
				_credit = value;
				NotifyPropertyChanged(_creditEventArgs);
			}
		}
		
		// Backing field and event args for Debit
		public static readonly System.ComponentModel.PropertyChangedEventArgs _debitEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.Debit);
		private decimal _debit;

		/// <summary>
		/// Gets/Sets Debit
		/// </summary>
		[DataMember]
		public virtual decimal Debit
		{
			get { return _debit; }
			
			set
			{
				if(_debit == value)
					return;
				
				_debit = value;
				NotifyPropertyChanged(_debitEventArgs);
			}
		}
		
		// Backing field and event args for TaxAmount
		public static readonly System.ComponentModel.PropertyChangedEventArgs _taxAmountEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.TaxAmount);
		private decimal _taxAmount;

		/// <summary>
		/// Gets/Sets TaxAmount
		/// </summary>
		[DataMember]
		public virtual decimal TaxAmount
		{
			get { return _taxAmount; }
			
			set
			{
				if(_taxAmount == value)
					return;
				
				_taxAmount = value;
				NotifyPropertyChanged(_taxAmountEventArgs);
			}
		}
		
		// Backing field and event args for PaymentMethod
		public static readonly System.ComponentModel.PropertyChangedEventArgs _paymentMethodEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.PaymentMethod);
		/// <summary>
		/// PaymentMethod is stored as a plain int. The setter treats any different number as a
		/// change, with no check on its range.
		/// </summary>
		private int _paymentMethod;

		/// <summary>
		/// Gets/Sets PaymentMethod
		/// </summary>
		[DataMember]
		public virtual int PaymentMethod
		{
			get { return _paymentMethod; }
			
			set
			{
				if(_paymentMethod == value)
					return;
				
				_paymentMethod = value;
				NotifyPropertyChanged(_paymentMethodEventArgs);
			}
		}
		
		// Backing field and event args for Matched
		public static readonly System.ComponentModel.PropertyChangedEventArgs _matchedEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOCustomerAudit>(x => x.Matched);
		/// <summary>
		/// The default is false, so a newly created record reads as unmatched until this property
		/// is set.
		/// </summary>
		private bool _matched;

		/// <summary>
		/// Gets/Sets Matched
		/// </summary>
		[DataMember]
		public virtual bool Matched
		{
			get { return _matched; }
			
			set
			{
				if(_matched == value)
					return;
				
				_matched = value;
				NotifyPropertyChanged(_matchedEventArgs);
			}
		}
		
		#endregion
	}
}
