/*
 * Serves as a data-contract base for sale and purchase documents, holding a product transaction
 * reference, names, money amounts, delivery details, contact IDs, an email flag, an audit number
 * and a list of custom field values. Each property stores its value in a private field. Each
 * setter skips equal values, then stores the new value and raises a change notification through
 * NotifyPropertyChanged, inherited from DOBase. The static constructor caches one
 * PropertyChangedEventArgs per property, so setters do not allocate new args on each change.
 * Derived types, such as the customer backorder, add their own properties and cached args in the
 * same way. The custom field list is the only field given a non-null starting value.
 */
namespace Mellelix.DataObjects.Customers
{
	using Helpers;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using Mellelix.DataObjects.Products;
	
	/// <summary>
	/// There are no comments for Mellelix.DataObjects.Customers.DOSalePurchDocBase in the schema.
	/// </summary>
	[DataContract()]
	public class DOSalePurchDocBase : DOBase, IAuditNumber
	{
		#region Properties	    
		
		/// <summary>
		/// Starts as an empty list, so CustomFields on a new instance can be enumerated without a
		/// null check. The setter still accepts null. A DataContractSerializer does not run field
		/// initializers, so after deserialization this list holds whatever the data supplied.
		/// </summary>
		private IList<DOCustomFieldValue> _customFields = new List<DOCustomFieldValue>();
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DOSalePurchDocBase"/> class.
		/// </summary>
		public DOSalePurchDocBase() : base()
		{
            
		}

		/// <summary>
		/// Fills all sixteen static args fields exactly once. The base type's static constructor is
		/// separate, so derived classes cache only their own properties.
		/// </summary>
		static DOSalePurchDocBase()
		{
			Expression<Func<DOSalePurchDocBase, object>> __productTransactionIDExpression = x => x.ProductTransactionID;
			_productTransactionIDEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__productTransactionIDExpression);
			Expression<Func<DOSalePurchDocBase, object>> __nameExpression = x => x.Name;
			_nameEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__nameExpression);
			Expression<Func<DOSalePurchDocBase, object>> __titleExpression = x => x.Title;
			_titleEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__titleExpression);
			Expression<Func<DOSalePurchDocBase, object>> __totalExpression = x => x.Total;
			_totalEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__totalExpression);
			Expression<Func<DOSalePurchDocBase, object>> __freightExpression = x => x.Freight;
			_freightEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__freightExpression);
			Expression<Func<DOSalePurchDocBase, object>> __roundingExpression = x => x.Rounding;
			_roundingEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__roundingExpression);
			Expression<Func<DOSalePurchDocBase, object>> __referenceExpression = x => x.Reference;
			_referenceEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__referenceExpression);
			Expression<Func<DOSalePurchDocBase, object>> __deliveryExpression = x => x.Delivery;
			_deliveryEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__deliveryExpression);
			Expression<Func<DOSalePurchDocBase, object>> __jobIDExpression = x => x.JobID;
			_jobIDEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__jobIDExpression);
			Expression<Func<DOSalePurchDocBase, object>> __deliveryDateExpression = x => x.DeliveryDate;
			_deliveryDateEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__deliveryDateExpression);
			Expression<Func<DOSalePurchDocBase, object>> __chargeToContactDetailIDExpression = x => x.ChargeToContactDetailID;
			_chargeToContactDetailIDEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__chargeToContactDetailIDExpression);
			Expression<Func<DOSalePurchDocBase, object>> __deliveryContactDetailIDExpression = x => x.DeliveryContactDetailID;
			_deliveryContactDetailIDEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__deliveryContactDetailIDExpression);
			Expression<Func<DOSalePurchDocBase, object>> __emailInvoiceExpression = x => x.EmailInvoice;
			_emailInvoiceEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__emailInvoiceExpression);
			Expression<Func<DOSalePurchDocBase, object>> __auditNumberExpression = x => x.AuditNumber;
			_auditNumberEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__auditNumberExpression);
			Expression<Func<DOSalePurchDocBase, object>> __customFieldsExpression = x => x.CustomFields;
			_customFieldsEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__customFieldsExpression);
			Expression<Func<DOSalePurchDocBase, object>> __productTransactionObjectExpression = x => x.ProductTransactionObject;
			_productTransactionObjectEventArgs = InfObservableHelper.CreateArgs<DOSalePurchDocBase>(__productTransactionObjectExpression);
		}

		#endregion

		#region Fields

		/// <summary>
		/// The remaining fields take their language defaults: strings and the product transaction
		/// object are null, amounts are 0m, IDs are 0, EmailInvoice is false and DeliveryDate is
		/// DateTime.MinValue.
		/// </summary>
		private int _productTransactionID = 0;
		private string _name;
		private string _title;
		/// <summary>
		/// Total, Freight and Rounding are independent fields. Nothing here adds them together or
		/// recalculates Total when the others change.
		/// </summary>
		private decimal _total;
		private decimal _freight;
		private decimal _rounding;
		private string _reference;
		private string _delivery;
		private int _jobID;
		private DateTime _deliveryDate;
		private int _chargeToContactDetailID;
		private int _deliveryContactDetailID;
		private bool _emailInvoice;
		private int _auditNumber;
		private DOProductTransaction _productTransactionObject;

		/// <summary>
		/// Static EventArgs for ProductTransactionID
		/// </summary>
		public static readonly PropertyChangedEventArgs _productTransactionIDEventArgs;

		/// <summary>
		/// Static EventArgs for Name
		/// </summary>
		public static readonly PropertyChangedEventArgs _nameEventArgs;

		/// <summary>
		/// Static EventArgs for Title
		/// </summary>
		public static readonly PropertyChangedEventArgs _titleEventArgs;

		/// <summary>
		/// Static EventArgs for Total
		/// </summary>
		public static readonly PropertyChangedEventArgs _totalEventArgs;

		/// <summary>
		/// Static EventArgs for Freight
		/// </summary>
		public static readonly PropertyChangedEventArgs _freightEventArgs;

		/// <summary>
		/// Static EventArgs for Rounding
		/// </summary>
		public static readonly PropertyChangedEventArgs _roundingEventArgs;

		/// <summary>
		/// Static EventArgs for Reference
		/// </summary>
		public static readonly PropertyChangedEventArgs _referenceEventArgs;

		/// <summary>
		/// Static EventArgs for Delivery
		/// </summary>
		public static readonly PropertyChangedEventArgs _deliveryEventArgs;

		/// <summary>
		/// Static EventArgs for JobID
		/// </summary>
		public static readonly PropertyChangedEventArgs _jobIDEventArgs;

		/// <summary>
		/// Static EventArgs for DeliveryDate
		/// </summary>
		public static readonly PropertyChangedEventArgs _deliveryDateEventArgs;

		/// <summary>
		/// Static EventArgs for ChargeToContactDetailID
		/// </summary>
		public static readonly PropertyChangedEventArgs _chargeToContactDetailIDEventArgs;

		/// <summary>
		/// Static EventArgs for DeliveryContactDetailID
		/// </summary>
		public static readonly PropertyChangedEventArgs _deliveryContactDetailIDEventArgs;

		/// <summary>
		/// Static EventArgs for EmailInvoice
		/// </summary>
		public static readonly PropertyChangedEventArgs _emailInvoiceEventArgs;

		/// <summary>
		/// Static EventArgs for AuditNumber
		/// </summary>
		public static readonly PropertyChangedEventArgs _auditNumberEventArgs;

		/// <summary>
		/// Static EventArgs for CustomFields
		/// </summary>
		public static readonly PropertyChangedEventArgs _customFieldsEventArgs;

		/// <summary>
		/// Static EventArgs for ProductTransactionObject
		/// </summary>
		public static readonly PropertyChangedEventArgs _productTransactionObjectEventArgs;

		#endregion

		#region Properties

		/// <summary>
		/// ProductTransactionID and ProductTransactionObject are stored separately, and neither
		/// setter updates the other.
		/// </summary>
		[DataMember()]
		public virtual int ProductTransactionID
		{
			get { return _productTransactionID; }
			set
			{
				if (_productTransactionID == value) { return; }
				_productTransactionID = value;
				this.NotifyPropertyChanged(_productTransactionIDEventArgs);
			}
		}

		[DataMember()]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				// String == compares text ordinally, so assigning an equal string from another
				// source raises nothing. Null and "" differ, so changing null to "" stores the
				// empty string and raises a notification.
				if (_name == value) { return; }
				_name = value;
				this.NotifyPropertyChanged(_nameEventArgs);
			}
		}

		[DataMember()]
		public virtual string Title
		{
			get { return _title; }
			set
			{
				if (_title == value) { return; }
				_title = value;
				this.NotifyPropertyChanged(_titleEventArgs);
			}
		}

		[DataMember()]
		public virtual decimal Total
		{
			get { return _total; }
			set
			{
				// Decimal equality ignores scale. With 10.5m stored, assigning 10.50m counts as
				// equal, so the field keeps 10.5m and no event is raised, even though ToString
				// would give different text.
				if (_total == value) { return; }
				_total = value;
				this.NotifyPropertyChanged(_totalEventArgs);
			}
		}

		[DataMember()]
		public virtual decimal Freight
		{
			get { return _freight; }
			set
			{
				if (_freight == value) { return; }
				_freight = value;
				this.NotifyPropertyChanged(_freightEventArgs);
			}
		}

		[DataMember()]
		public virtual decimal Rounding
		{
			get { return _rounding; }
			set
			{
				if (_rounding == value) { return; }
				_rounding = value;
				this.NotifyPropertyChanged(_roundingEventArgs);
			}
		}

		[DataMember()]
		public virtual string Reference
		{
			get { return _reference; }
			set
			{
				if (_reference == value) { return; }
				_reference = value;
				this.NotifyPropertyChanged(_referenceEventArgs);
			}
		}

		[DataMember()]
		public virtual string Delivery
		{
			get { return _delivery; }
			set
			{
				if (_delivery == value) { return; }
				_delivery = value;
				this.NotifyPropertyChanged(_deliveryEventArgs);
			}
		}

		[DataMember()]
		public virtual int JobID
		{
			get { return _jobID; }
			set
			{
				if (_jobID == value) { return; }
				_jobID = value;
				this.NotifyPropertyChanged(_jobIDEventArgs);
			}
		}

		[DataMember()]
		public virtual DateTime DeliveryDate
		{
			get { return _deliveryDate; }
			set
			{
				// DateTime == compares ticks only and ignores Kind. Assigning the same ticks with
				// Utc instead of Local is treated as unchanged, so the old Kind is kept and no
				// event is raised.
				if (_deliveryDate == value) { return; }
				_deliveryDate = value;
				this.NotifyPropertyChanged(_deliveryDateEventArgs);
			}
		}

		[DataMember()]
		public virtual int ChargeToContactDetailID
		{
			get { return _chargeToContactDetailID; }
			set
			{
				if (_chargeToContactDetailID == value) { return; }
				_chargeToContactDetailID = value;
				this.NotifyPropertyChanged(_chargeToContactDetailIDEventArgs);
			}
		}

		[DataMember()]
		public virtual int DeliveryContactDetailID
		{
			get { return _deliveryContactDetailID; }
			set
			{
				if (_deliveryContactDetailID == value) { return; }
				_deliveryContactDetailID = value;
				this.NotifyPropertyChanged(_deliveryContactDetailIDEventArgs);
			}
		}

		[DataMember()]
		public virtual bool EmailInvoice
		{
			get { return _emailInvoice; }
			set
			{
				if (_emailInvoice == value) { return; }
				_emailInvoice = value;
				this.NotifyPropertyChanged(_emailInvoiceEventArgs);
			}
		}

		/// <summary>
		/// Stored exactly as given. Nothing in this class increments, checks or resets the audit
		/// number.
		/// </summary>
		[DataMember()]
		public virtual int AuditNumber
		{
			get { return _auditNumber; }
			set
			{
				if (_auditNumber == value) { return; }
				_auditNumber = value;
				this.NotifyPropertyChanged(_auditNumberEventArgs);
			}
		}

		[DataMember()]
		public virtual IList<DOCustomFieldValue> CustomFields
		{
			get { return _customFields; }
			set
			{
				// Reference comparison: the same list instance raises nothing, and adding or
				// removing custom field values never raises this notification. Assigning null is
				// allowed and replaces the starting empty list.
				if (_customFields == value) { return; }
				_customFields = value;
				NotifyPropertyChanged(_customFieldsEventArgs);
			}
		}

		[DataMember()]
		public virtual DOProductTransaction ProductTransactionObject
		{
			get { return _productTransactionObject; }
			set
			{
				// Compares the references as declared and raises a notification only when a
				// different object, or null, is assigned.
				if (_productTransactionObject == value) { return; }
				_productTransactionObject = value;
				this.NotifyPropertyChanged(_productTransactionObjectEventArgs);
			}
		}

		#endregion
	}
}
