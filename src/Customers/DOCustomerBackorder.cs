/*
 * Holds a customer backorder as a data object, adding to the sale/purchase document base the
 * backorder and invoice IDs, a customer, a fill-complete flag and a list of product transaction
 * lines to fill. Every property works the same way: the getter returns its backing field, and the
 * setter returns early when the new value equals the old one. Otherwise the setter stores the
 * value and raises a change notification, using an event-args object cached in a static field. The
 * static constructor builds those eight cached args once, before the type is first used. All
 * properties except BackorderLineCount are marked as data members.
 */
namespace Mellelix.DataObjects.Customers
{
	using System;
	using System.Collections.Generic;
	using Mellelix.DataObjects.Customers;
	using System.ComponentModel;
	using Helpers;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using Mellelix.DataObjects.Products;
	
	/// <summary>
	/// Custom class, but since it inherits from already existing classes rather than stand alone it makes sense to put it in here rather than create a new project for one class.
	/// </summary>
	public class DOCustomerBackorder : DOSalePurchDocBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DOCustomerBackorder"/> class.
		/// </summary>
		public DOCustomerBackorder() : base()
		{
		}

		/// <summary>
		/// Runs once per type, before the first instance is created or a static member is read, so
		/// every cached args field is set before any setter can raise a notification.
		/// </summary>
		static DOCustomerBackorder()
		{
			// The lambda is never invoked; only its expression tree is passed to CreateArgs.
			// Because the selector must compile, renaming or removing the property breaks the
			// build instead of leaving a stale name.
			Expression<Func<DOCustomerBackorder, object>> __backorderIDExpression = x => x.BackorderID;
			_backorderIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__backorderIDExpression);
			Expression<Func<DOCustomerBackorder, object>> __customerIDExpression = x => x.CustomerID;
			_customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__customerIDExpression);
			Expression<Func<DOCustomerBackorder, object>> __invoiceIDExpression = x => x.InvoiceID;
			_invoiceIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__invoiceIDExpression);
			Expression<Func<DOCustomerBackorder, object>> __lastGeneratedInvoiceIDExpression = x => x.LastGeneratedInvoiceID;
			_lastGeneratedInvoiceIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__lastGeneratedInvoiceIDExpression);
			Expression<Func<DOCustomerBackorder, object>> __isFillCompleteRequiredExpression = x => x.IsFillCompleteRequired;
			_isFillCompleteRequiredEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__isFillCompleteRequiredExpression);
			Expression<Func<DOCustomerBackorder, object>> __customerObjectExpression = x => x.CustomerObject;
			_customerObjectEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__customerObjectExpression);
			Expression<Func<DOCustomerBackorder, object>> __backordersToFillExpression = x => x.BackordersToFill;
			_backordersToFillEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__backordersToFillExpression);
			Expression<Func<DOCustomerBackorder, object>> __backorderLineCountExpression = x => x.BackorderLineCount;
			_backorderLineCountEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorder>(__backorderLineCountExpression);
		}

		#endregion

		#region Fields

		/// <summary>
		/// Apart from this explicit zero, the fields start at their language defaults: zero, false,
		/// or null for the customer and the list.
		/// </summary>
		private int _backorderID = 0;
		private int _customerID;
		private int _invoiceID;
		private int _lastGeneratedInvoiceID;
		private bool _isFillCompleteRequired;
		private DOCustomer _customerObject;
		/// <summary>
		/// Null until assigned, so BackordersToFill returns null on a new instance, and callers
		/// must check before enumerating it.
		/// </summary>
		private System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> _backordersToFill;
		private int _backorderLineCount;

		/// <summary>
		/// Static EventArgs for BackorderID
		/// </summary>
		public static readonly PropertyChangedEventArgs _backorderIDEventArgs;

		/// <summary>
		/// Static EventArgs for CustomerID
		/// </summary>
		public static readonly PropertyChangedEventArgs _customerIDEventArgs;

		/// <summary>
		/// Static EventArgs for InvoiceID
		/// </summary>
		public static readonly PropertyChangedEventArgs _invoiceIDEventArgs;

		/// <summary>
		/// Static EventArgs for LastGeneratedInvoiceID
		/// </summary>
		public static readonly PropertyChangedEventArgs _lastGeneratedInvoiceIDEventArgs;

		/// <summary>
		/// Static EventArgs for IsFillCompleteRequired
		/// </summary>
		public static readonly PropertyChangedEventArgs _isFillCompleteRequiredEventArgs;

		/// <summary>
		/// Static EventArgs for CustomerObject
		/// </summary>
		public static readonly PropertyChangedEventArgs _customerObjectEventArgs;

		/// <summary>
		/// Static EventArgs for BackordersToFill
		/// </summary>
		public static readonly PropertyChangedEventArgs _backordersToFillEventArgs;

		/// <summary>
		/// Static EventArgs for BackorderLineCount
		/// </summary>
		public static readonly PropertyChangedEventArgs _backorderLineCountEventArgs;

		#endregion

		#region Properties

		/// <summary>
		/// Setter example: with 5 stored, assigning 5 returns with no event, and assigning 7 stores
		/// 7 and then raises one notification. The field is written first, so handlers that read
		/// the property see 7.
		/// </summary>
		[DataMember()]
		public virtual int BackorderID
		{
			get { return _backorderID; }
			set
			{
				if (_backorderID == value) { return; }
				_backorderID = value;
				this.NotifyPropertyChanged(_backorderIDEventArgs);
			}
		}

		[DataMember()]
		public virtual int CustomerID
		{
			get { return _customerID; }
			set
			{
				if (_customerID == value) { return; }
				_customerID = value;
				this.NotifyPropertyChanged(_customerIDEventArgs);
			}
		}

		[DataMember()]
		public virtual int InvoiceID
		{
			get { return _invoiceID; }
			set
			{
				if (_invoiceID == value) { return; }
				_invoiceID = value;
				this.NotifyPropertyChanged(_invoiceIDEventArgs);
			}
		}

		[DataMember()]
		public virtual int LastGeneratedInvoiceID
		{
			get { return _lastGeneratedInvoiceID; }
			set
			{
				if (_lastGeneratedInvoiceID == value) { return; }
				_lastGeneratedInvoiceID = value;
				this.NotifyPropertyChanged(_lastGeneratedInvoiceIDEventArgs);
			}
		}

		[DataMember()]
		public virtual bool IsFillCompleteRequired
		{
			get { return _isFillCompleteRequired; }
			set
			{
				if (_isFillCompleteRequired == value) { return; }
				_isFillCompleteRequired = value;
				this.NotifyPropertyChanged(_isFillCompleteRequiredEventArgs);
			}
		}

		/// <summary>
		/// CustomerObject and CustomerID are separate fields, and neither setter touches the other,
		/// so the caller must keep them in step.
		/// </summary>
		[DataMember()]
		public virtual DOCustomer CustomerObject
		{
			get { return _customerObject; }
			set
			{
				if (_customerObject == value) { return; }
				_customerObject = value;
				NotifyPropertyChanged(_customerObjectEventArgs);
			}
		}

		[DataMember()]
		public virtual System.Collections.Generic.List<Mellelix.DataObjects.Products.DOProductTransactionLine> BackordersToFill
		{
			get { return _backordersToFill; }
			set
			{
				// For a List this is a reference comparison. Reassigning the same list after
				// editing it raises nothing, and Add or Remove on the list never raises this
				// notification.
				if (_backordersToFill == value) { return; }
				_backordersToFill = value;
				NotifyPropertyChanged(_backordersToFillEventArgs);
			}
		}

		/// <summary>
		/// Excluded from data-contract serialization, so the count is not carried with the rest of
		/// the object and stays at its default unless code sets it.
		/// </summary>
		[IgnoreDataMember()]
		public virtual int BackorderLineCount
		{
			get { return _backorderLineCount; }
			set
			{
				if (_backorderLineCount == value) { return; }
				_backorderLineCount = value;
				NotifyPropertyChanged(_backorderLineCountEventArgs);
			}
		}

		#endregion
	}
}
