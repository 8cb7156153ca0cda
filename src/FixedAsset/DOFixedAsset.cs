/*
 * Holds the full record of one fixed asset as a serializable object that raises change
 * notifications: purchase details, finance, insurance, service and warranty terms, related
 * collections, and two book values. Every property follows one pattern: a private backing field, a
 * public static PropertyChangedEventArgs built once per type from a property expression, and a
 * setter. The setter returns early when the new value equals the stored one, and otherwise stores
 * it and then calls NotifyPropertyChanged. No setter validates a value or updates another
 * property. AccountingBookValue and TaxBookValue are the exception on the read side: their getters
 * fill a zero value from the AssetDepreciations list when read.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Collections;
using Mellelix;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects; 
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Common;


namespace Mellelix.DataObjects.FixedAsset
{
	/// <summary>
	/// Only members carrying [DataMember] are serialized, and here those are the public properties,
	/// so DataContractSerializer reads and writes through the getters and setters. Each setter that
	/// changes a value therefore calls NotifyPropertyChanged during deserialization too.
	/// DataContractSerializer builds objects without running the constructor or field initializers,
	/// so a deserialized instance gets values only from the stream and not from the initial values
	/// set below.
	/// </summary>
	[DataContract]
	public class DOFixedAsset : DOAsset
	{

		private string _assetCode;
		/// <summary>
		/// Created once when the type is initialized and shared by all instances, so each change
		/// notification reuses this args object instead of allocating a new one. The lambda refers
		/// to AssetCode itself, so a rename that misses it fails to compile.
		/// </summary>
		public static readonly PropertyChangedEventArgs _assetCodeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AssetCode);
		[DataMember]
		public virtual string AssetCode
		{
			get
			{
				return _assetCode;
			}
			set
			{
				// string == compares contents, so assigning an equal string held in a different
				// instance raises nothing. Null and empty are different values here, so changing
				// from one to the other does notify.
				if (_assetCode == value)
				{
					return;
				}

				_assetCode = value;
				// The field is written before notifying so that handlers reading AssetCode see the
				// new value; every setter in this class keeps that order.
				NotifyPropertyChanged(_assetCodeEventArgs);
			}
		}

		private bool _isConfirmed;
		public static readonly PropertyChangedEventArgs _isConfirmedEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.IsConfirmed);
		[DataMember]
		public virtual bool IsConfirmed
		{
			get
			{
				return _isConfirmed;
			}
			set
			{
				if (_isConfirmed == value)
				{
					return;
				}

				_isConfirmed = value;
				NotifyPropertyChanged(_isConfirmedEventArgs);
			}
		}

		/// <summary>
		/// Stored as a plain id. Nothing in this class keeps it in step with AssetGroup or
		/// GroupName, so code that changes one of them must set the others itself.
		/// </summary>
		private int _groupID;
		public static readonly PropertyChangedEventArgs _groupIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.GroupID);
		[DataMember]
		public virtual int GroupID
		{
			get
			{
				return _groupID;
			}
			set
			{
				if (_groupID == value)
				{
					return;
				}

				_groupID = value;
				NotifyPropertyChanged(_groupIDEventArgs);
			}
		}

		private string _description;
		public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.Description);
		[DataMember]
		public virtual string Description
		{
			get
			{
				return _description;
			}
			set
			{
				if (_description == value)
				{
					return;
				}

				_description = value;
				NotifyPropertyChanged(_descriptionEventArgs);
			}
		}

		/// <summary>
		/// A new instance reports DateTime.MinValue until a date is assigned; this class has no
		/// separate flag for an unset date.
		/// </summary>
		private DateTime _purchaseDate;
		public static readonly PropertyChangedEventArgs _purchaseDateEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.PurchaseDate);
		[DataMember]
		public virtual DateTime PurchaseDate
		{
			get
			{
				return _purchaseDate;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind. Replacing a local time with a
				// UTC time of the same ticks is therefore treated as no change and raises nothing.
				if (_purchaseDate == value)
				{
					return;
				}

				_purchaseDate = value;
				NotifyPropertyChanged(_purchaseDateEventArgs);
			}
		}

		private double _purchaseValue;
		public static readonly PropertyChangedEventArgs _purchaseValueEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.PurchaseValue);
		[DataMember]
		public virtual double PurchaseValue
		{
			get
			{
				return _purchaseValue;
			}
			set
			{
				// With double ==, NaN never equals itself, so assigning NaN while NaN is already
				// stored raises a notification every time. By contrast, 0.0 and -0.0 compare equal
				// and do not notify.
				if (_purchaseValue == value)
				{
					return;
				}

				_purchaseValue = value;
				NotifyPropertyChanged(_purchaseValueEventArgs);
			}
		}

		/// <summary>
		/// A new instance holds 0 in every id field, such as AssignedToID, DepartmentID and
		/// FinanceCompanyID. The setters accept any int, including 0 and negative values.
		/// </summary>
		private int _assignedToID;
		public static readonly PropertyChangedEventArgs _assignedToIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AssignedToID);
		[DataMember]
		public virtual int AssignedToID
		{
			get
			{
				return _assignedToID;
			}
			set
			{
				if (_assignedToID == value)
				{
					return;
				}

				_assignedToID = value;
				NotifyPropertyChanged(_assignedToIDEventArgs);
			}
		}

		/// <summary>
		/// No rule here orders SoldDate after PurchaseDate; each date is stored exactly as given.
		/// </summary>
		private DateTime _soldDate;
		public static readonly PropertyChangedEventArgs _soldDateEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.SoldDate);
		[DataMember]
		public virtual DateTime SoldDate
		{
			get
			{
				return _soldDate;
			}
			set
			{
				if (_soldDate == value)
				{
					return;
				}

				_soldDate = value;
				NotifyPropertyChanged(_soldDateEventArgs);
			}
		}

		/// <summary>
		/// GSTexempt and GSTinclusive are independent flags. Neither setter clears or checks the
		/// other, so both may be true at once.
		/// </summary>
		private bool _gstExempt;
		public static readonly PropertyChangedEventArgs _gstExemptEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.GSTexempt);
		[DataMember]
		public virtual bool GSTexempt
		{
			get
			{
				return _gstExempt;
			}
			set
			{
				if (_gstExempt == value)
				{
					return;
				}

				_gstExempt = value;
				NotifyPropertyChanged(_gstExemptEventArgs);
			}
		}

		private bool _gstInclusive;
		public static readonly PropertyChangedEventArgs _gstInclusiveEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.GSTinclusive);
		[DataMember]
		public virtual bool GSTinclusive
		{
			get
			{
				return _gstInclusive;
			}
			set
			{
				if (_gstInclusive == value)
				{
					return;
				}

				_gstInclusive = value;
				NotifyPropertyChanged(_gstInclusiveEventArgs);
			}
		}

		private int _departmentID;
		public static readonly PropertyChangedEventArgs _departmentIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.DepartmentID);
		[DataMember]
		public virtual int DepartmentID
		{
			get
			{
				return _departmentID;
			}
			set
			{
				if (_departmentID == value)
				{
					return;
				}

				_departmentID = value;
				NotifyPropertyChanged(_departmentIDEventArgs);
			}
		}

		private int _assetTypeID;
		public static readonly PropertyChangedEventArgs _assetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AssetTypeID);
		[DataMember]
		public virtual int AssetTypeID
		{
			get
			{
				return _assetTypeID;
			}
			set
			{
				if (_assetTypeID == value)
				{
					return;
				}

				_assetTypeID = value;
				NotifyPropertyChanged(_assetTypeIDEventArgs);
			}
		}

		private int _assetLocationID;
		public static readonly PropertyChangedEventArgs _assetLocationIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AssetLocationID);
		[DataMember]
		public virtual int AssetLocationID
		{
			get
			{
				return _assetLocationID;
			}
			set
			{
				if (_assetLocationID == value)
				{
					return;
				}

				_assetLocationID = value;
				NotifyPropertyChanged(_assetLocationIDEventArgs);
			}
		}

		private string _serialNumber;
		public static readonly PropertyChangedEventArgs _serialNumberEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.SerialNumber);
		[DataMember]
		public virtual string SerialNumber
		{
			get
			{
				return _serialNumber;
			}
			set
			{
				if (_serialNumber == value)
				{
					return;
				}

				_serialNumber = value;
				NotifyPropertyChanged(_serialNumberEventArgs);
			}
		}

		private string _barcode;
		public static readonly PropertyChangedEventArgs _barcodeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.Barcode);
		[DataMember]
		public virtual string Barcode
		{
			get
			{
				return _barcode;
			}
			set
			{
				if (_barcode == value)
				{
					return;
				}

				_barcode = value;
				NotifyPropertyChanged(_barcodeEventArgs);
			}
		}
		private bool _hasFinYearRollover;
		public static readonly PropertyChangedEventArgs _hasFinYearRolloverEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.HasFinYearRollover);
		[DataMember]
		public virtual bool HasFinYearRollover
		{
			get
			{
				return _hasFinYearRollover;
			}
			set
			{
				if (_hasFinYearRollover == value)
				{
					return;
				}

				_hasFinYearRollover = value;
				NotifyPropertyChanged(_hasFinYearRolloverEventArgs);
			}
		}
		/// <summary>
		/// Backing field for FinanceTermFreqType, declared here apart from its property further
		/// down. It starts at the enum value with numeric code 4000 rather than the enum's zero
		/// default. ServiceFreqType and WarrantyTermType start at the same numeric code.
		/// </summary>
		private Mellelix.CommonUtilities.AssetFinanceFreqType _financeTermFreqType = (Mellelix.CommonUtilities.AssetFinanceFreqType)4000;
		private int _financeCompanyID;
		public static readonly PropertyChangedEventArgs _financeCompanyIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceCompanyID);
		[DataMember]
		public virtual int FinanceCompanyID
		{
			get
			{
				return _financeCompanyID;
			}
			set
			{
				if (_financeCompanyID == value)
				{
					return;
				}

				_financeCompanyID = value;
				NotifyPropertyChanged(_financeCompanyIDEventArgs);
			}
		}

		private int _financeTerm;
		public static readonly PropertyChangedEventArgs _financeTermEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceTerm);
		[DataMember]
		public virtual int FinanceTerm
		{
			get
			{
				return _financeTerm;
			}
			set
			{
				if (_financeTerm == value)
				{
					return;
				}

				_financeTerm = value;
				NotifyPropertyChanged(_financeTermEventArgs);
			}
		}

		/// <summary>
		/// Pairs with _financeTermFreqType declared earlier. Enum == compares underlying numbers,
		/// so a number cast to this enum that names no defined member is still stored and notified
		/// like any other value.
		/// </summary>
		public static readonly PropertyChangedEventArgs _financeTermFreqTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceTermFreqType);
		[DataMember]
		public virtual Mellelix.CommonUtilities.AssetFinanceFreqType FinanceTermFreqType
		{
			get
			{
				return _financeTermFreqType;
			}
			set
			{
				if (_financeTermFreqType == value)
				{
					return;
				}

				_financeTermFreqType = value;
				NotifyPropertyChanged(_financeTermFreqTypeEventArgs);
			}
		}

		private double _financeDeposit;
		public static readonly PropertyChangedEventArgs _financeDepositEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceDeposit);
		[DataMember]
		public virtual double FinanceDeposit
		{
			get
			{
				return _financeDeposit;
			}
			set
			{
				if (_financeDeposit == value)
				{
					return;
				}

				_financeDeposit = value;
				NotifyPropertyChanged(_financeDepositEventArgs);
			}
		}

		/// <summary>
		/// No check orders FirstPaymentDate before LastPaymentDate or ties either date to
		/// FinanceTerm; each value is stored as given.
		/// </summary>
		private DateTime _firstPaymentDate;
		public static readonly PropertyChangedEventArgs _firstPaymentDateEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FirstPaymentDate);
		[DataMember]
		public virtual DateTime FirstPaymentDate
		{
			get
			{
				return _firstPaymentDate;
			}
			set
			{
				if (_firstPaymentDate == value)
				{
					return;
				}

				_firstPaymentDate = value;
				NotifyPropertyChanged(_firstPaymentDateEventArgs);
			}
		}

		private DateTime _lastPaymentDate;
		public static readonly PropertyChangedEventArgs _lastPaymentDateEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.LastPaymentDate);
		[DataMember]
		public virtual DateTime LastPaymentDate
		{
			get
			{
				return _lastPaymentDate;
			}
			set
			{
				if (_lastPaymentDate == value)
				{
					return;
				}

				_lastPaymentDate = value;
				NotifyPropertyChanged(_lastPaymentDateEventArgs);
			}
		}

		private int _financePaymentType;
		public static readonly PropertyChangedEventArgs _financePaymentTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinancePaymentType);
		[DataMember]
		public virtual int FinancePaymentType
		{
			get
			{
				return _financePaymentType;
			}
			set
			{
				if (_financePaymentType == value)
				{
					return;
				}

				_financePaymentType = value;
				NotifyPropertyChanged(_financePaymentTypeEventArgs);
			}
		}

		/// <summary>
		/// Starts at the AssetPaymentFrequency value with numeric code 1010, not the enum's zero.
		/// InsurancePaymentFreq starts at the same code but is stored and notified separately.
		/// </summary>
		private Mellelix.CommonUtilities.AssetPaymentFrequency _financePaymentFreq = (Mellelix.CommonUtilities.AssetPaymentFrequency)1010;
		public static readonly PropertyChangedEventArgs _financePaymentFreqEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinancePaymentFreq);
		[DataMember]
		public virtual Mellelix.CommonUtilities.AssetPaymentFrequency FinancePaymentFreq
		{
			get
			{
				return _financePaymentFreq;
			}
			set
			{
				if (_financePaymentFreq == value)
				{
					return;
				}

				_financePaymentFreq = value;
				NotifyPropertyChanged(_financePaymentFreqEventArgs);
			}
		}

		private double _financeAmount;
		public static readonly PropertyChangedEventArgs _financeAmountEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceAmount);
		[DataMember]
		public virtual double FinanceAmount
		{
			get
			{
				return _financeAmount;
			}
			set
			{
				if (_financeAmount == value)
				{
					return;
				}

				_financeAmount = value;
				NotifyPropertyChanged(_financeAmountEventArgs);
			}
		}

		private double _financeInterestRate;
		public static readonly PropertyChangedEventArgs _financeInterestRateEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceInterestRate);
		[DataMember]
		public virtual double FinanceInterestRate
		{
			get
			{
				return _financeInterestRate;
			}
			set
			{
				if (_financeInterestRate == value)
				{
					return;
				}

				_financeInterestRate = value;
				NotifyPropertyChanged(_financeInterestRateEventArgs);
			}
		}

		private string _financeDetail;
		public static readonly PropertyChangedEventArgs _financeDetailEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.FinanceDetail);
		[DataMember]
		public virtual string FinanceDetail
		{
			get
			{
				return _financeDetail;
			}
			set
			{
				if (_financeDetail == value)
				{
					return;
				}

				_financeDetail = value;
				NotifyPropertyChanged(_financeDetailEventArgs);
			}
		}

		private int _insuranceCompanyID;
		public static readonly PropertyChangedEventArgs _insuranceCompanyIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsuranceCompanyID);
		[DataMember]
		public virtual int InsuranceCompanyID
		{
			get
			{
				return _insuranceCompanyID;
			}
			set
			{
				if (_insuranceCompanyID == value)
				{
					return;
				}

				_insuranceCompanyID = value;
				NotifyPropertyChanged(_insuranceCompanyIDEventArgs);
			}
		}

		private string _insurancePolicyNumber;
		public static readonly PropertyChangedEventArgs _insurancePolicyNumberEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsurancePolicyNumber);
		[DataMember]
		public virtual string InsurancePolicyNumber
		{
			get
			{
				return _insurancePolicyNumber;
			}
			set
			{
				if (_insurancePolicyNumber == value)
				{
					return;
				}

				_insurancePolicyNumber = value;
				NotifyPropertyChanged(_insurancePolicyNumberEventArgs);
			}
		}

		private DateTime _insurancePolicyExpiry;
		public static readonly PropertyChangedEventArgs _insurancePolicyExpiryEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsurancePolicyExpiry);
		[DataMember]
		public virtual DateTime InsurancePolicyExpiry
		{
			get
			{
				return _insurancePolicyExpiry;
			}
			set
			{
				if (_insurancePolicyExpiry == value)
				{
					return;
				}

				_insurancePolicyExpiry = value;
				NotifyPropertyChanged(_insurancePolicyExpiryEventArgs);
			}
		}

		private int _insuranceTypeID;
		/// <summary>
		/// Named _insuranceTypeEventArgs but built for InsuranceTypeID and raised by that
		/// property's setter; code that refers to this public field must use this name.
		/// </summary>
		public static readonly PropertyChangedEventArgs _insuranceTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsuranceTypeID);
		[DataMember]
		public virtual int InsuranceTypeID
		{
			get
			{
				return _insuranceTypeID;
			}
			set
			{
				if (_insuranceTypeID == value)
				{
					return;
				}

				_insuranceTypeID = value;
				NotifyPropertyChanged(_insuranceTypeEventArgs);
			}
		}

		private int _insurancePaymentType;
		public static readonly PropertyChangedEventArgs _insurancePaymentTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsurancePaymentType);
		[DataMember]
		public virtual int InsurancePaymentType
		{
			get
			{
				return _insurancePaymentType;
			}
			set
			{
				if (_insurancePaymentType == value)
				{
					return;
				}

				_insurancePaymentType = value;
				NotifyPropertyChanged(_insurancePaymentTypeEventArgs);
			}
		}

		private Mellelix.CommonUtilities.AssetPaymentFrequency _insurancePaymentFreq = (Mellelix.CommonUtilities.AssetPaymentFrequency)1010;
		public static readonly PropertyChangedEventArgs _insurancePaymentFreqEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsurancePaymentFreq);
		[DataMember]
		public virtual Mellelix.CommonUtilities.AssetPaymentFrequency InsurancePaymentFreq
		{
			get
			{
				return _insurancePaymentFreq;
			}
			set
			{
				if (_insurancePaymentFreq == value)
				{
					return;
				}

				_insurancePaymentFreq = value;
				NotifyPropertyChanged(_insurancePaymentFreqEventArgs);
			}
		}

		private double _insurancePremium;
		public static readonly PropertyChangedEventArgs _insurancePremiumEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsurancePremium);
		[DataMember]
		public virtual double InsurancePremium
		{
			get
			{
				return _insurancePremium;
			}
			set
			{
				if (_insurancePremium == value)
				{
					return;
				}

				_insurancePremium = value;
				NotifyPropertyChanged(_insurancePremiumEventArgs);
			}
		}

		private string _insuranceConditions;
		public static readonly PropertyChangedEventArgs _insuranceConditionsEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsuranceConditions);
		[DataMember]
		public virtual string InsuranceConditions
		{
			get
			{
				return _insuranceConditions;
			}
			set
			{
				if (_insuranceConditions == value)
				{
					return;
				}

				_insuranceConditions = value;
				NotifyPropertyChanged(_insuranceConditionsEventArgs);
			}
		}

		private string _insuranceDetail;
		public static readonly PropertyChangedEventArgs _insuranceDetailEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.InsuranceDetail);
		[DataMember]
		public virtual string InsuranceDetail
		{
			get
			{
				return _insuranceDetail;
			}
			set
			{
				if (_insuranceDetail == value)
				{
					return;
				}

				_insuranceDetail = value;
				NotifyPropertyChanged(_insuranceDetailEventArgs);
			}
		}

		/// <summary>
		/// ServiceNext is not computed from ServiceLast, ServiceFrequency and ServiceFreqType; all
		/// four are set independently.
		/// </summary>
		private DateTime _serviceLast;
		public static readonly PropertyChangedEventArgs _serviceLastEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.ServiceLast);
		[DataMember]
		public virtual DateTime ServiceLast
		{
			get
			{
				return _serviceLast;
			}
			set
			{
				if (_serviceLast == value)
				{
					return;
				}

				_serviceLast = value;
				NotifyPropertyChanged(_serviceLastEventArgs);
			}
		}

		private DateTime _serviceNext;
		public static readonly PropertyChangedEventArgs _serviceNextEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.ServiceNext);
		[DataMember]
		public virtual DateTime ServiceNext
		{
			get
			{
				return _serviceNext;
			}
			set
			{
				if (_serviceNext == value)
				{
					return;
				}

				_serviceNext = value;
				NotifyPropertyChanged(_serviceNextEventArgs);
			}
		}

		private bool _hasServiceTracking;
		public static readonly PropertyChangedEventArgs _hasServiceTrackingEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.HasServiceTracking);
		[DataMember]
		public virtual bool HasServiceTracking
		{
			get
			{
				return _hasServiceTracking;
			}
			set
			{
				if (_hasServiceTracking == value)
				{
					return;
				}

				_hasServiceTracking = value;
				NotifyPropertyChanged(_hasServiceTrackingEventArgs);
			}
		}

		private string _serviceNotes;
		public static readonly PropertyChangedEventArgs _serviceNotesEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.ServiceNotes);
		[DataMember]
		public virtual string ServiceNotes
		{
			get
			{
				return _serviceNotes;
			}
			set
			{
				if (_serviceNotes == value)
				{
					return;
				}

				_serviceNotes = value;
				NotifyPropertyChanged(_serviceNotesEventArgs);
			}
		}

		private int _serviceFrequency;
		public static readonly PropertyChangedEventArgs _serviceFrequencyEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.ServiceFrequency);
		[DataMember]
		public virtual int ServiceFrequency
		{
			get
			{
				return _serviceFrequency;
			}
			set
			{
				if (_serviceFrequency == value)
				{
					return;
				}

				_serviceFrequency = value;
				NotifyPropertyChanged(_serviceFrequencyEventArgs);
			}
		}

		/// <summary>
		/// Uses the same AssetFinanceFreqType enum as FinanceTermFreqType and starts at the same
		/// numeric code 4000.
		/// </summary>
		private Mellelix.CommonUtilities.AssetFinanceFreqType _serviceFreqType = (Mellelix.CommonUtilities.AssetFinanceFreqType)4000;
		public static readonly PropertyChangedEventArgs _serviceFreqTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.ServiceFreqType);
		[DataMember]
		public virtual Mellelix.CommonUtilities.AssetFinanceFreqType ServiceFreqType
		{
			get
			{
				return _serviceFreqType;
			}
			set
			{
				if (_serviceFreqType == value)
				{
					return;
				}

				_serviceFreqType = value;
				NotifyPropertyChanged(_serviceFreqTypeEventArgs);
			}
		}

		private int _warrantyTypeID;
		public static readonly PropertyChangedEventArgs _warrantyTypeIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.WarrantyTypeID);
		[DataMember]
		public virtual int WarrantyTypeID
		{
			get
			{
				return _warrantyTypeID;
			}
			set
			{
				if (_warrantyTypeID == value)
				{
					return;
				}

				_warrantyTypeID = value;
				NotifyPropertyChanged(_warrantyTypeIDEventArgs);
			}
		}

		/// <summary>
		/// In the warranty pair, the enum property is WarrantyTermType and the int is
		/// WarrantyTermFreq, the reverse of ServiceFreqType and ServiceFrequency; keep them apart
		/// when mapping values.
		/// </summary>
		private Mellelix.CommonUtilities.AssetFinanceFreqType _warrantyTermType = (Mellelix.CommonUtilities.AssetFinanceFreqType)4000;
		public static readonly PropertyChangedEventArgs _warrantyTermTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.WarrantyTermType);
		[DataMember]
		public virtual Mellelix.CommonUtilities.AssetFinanceFreqType WarrantyTermType
		{
			get
			{
				return _warrantyTermType;
			}
			set
			{
				if (_warrantyTermType == value)
				{
					return;
				}

				_warrantyTermType = value;
				NotifyPropertyChanged(_warrantyTermTypeEventArgs);
			}
		}

		private int _warrantyTermFreq;
		public static readonly PropertyChangedEventArgs _warrantyTermFreqEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.WarrantyTermFreq);
		[DataMember]
		public virtual int WarrantyTermFreq
		{
			get
			{
				return _warrantyTermFreq;
			}
			set
			{
				if (_warrantyTermFreq == value)
				{
					return;
				}

				_warrantyTermFreq = value;
				NotifyPropertyChanged(_warrantyTermFreqEventArgs);
			}
		}

		private DateTime _warrantyExpiry;
		public static readonly PropertyChangedEventArgs _warrantyExpiryEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.WarrantyExpiry);
		[DataMember]
		public virtual DateTime WarrantyExpiry
		{
			get
			{
				return _warrantyExpiry;
			}
			set
			{
				if (_warrantyExpiry == value)
				{
					return;
				}

				_warrantyExpiry = value;
				NotifyPropertyChanged(_warrantyExpiryEventArgs);
			}
		}

		private string _warrantyNotes;
		public static readonly PropertyChangedEventArgs _warrantyNotesEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.WarrantyNotes);
		[DataMember]
		public virtual string WarrantyNotes
		{
			get
			{
				return _warrantyNotes;
			}
			set
			{
				if (_warrantyNotes == value)
				{
					return;
				}

				_warrantyNotes = value;
				NotifyPropertyChanged(_warrantyNotesEventArgs);
			}
		}

		/// <summary>
		/// Unlike the other collections, this one has no initializer, so it is null on a new
		/// instance. The book value getters below test it for null before searching it, and other
		/// callers must do the same.
		/// </summary>
		private IList<DOAssetDepreciation> _assetDepreciations;
		public static readonly PropertyChangedEventArgs _assetDepreciationsEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AssetDepreciations);
		[DataMember]
		public virtual IList<DOAssetDepreciation> AssetDepreciations
		{
			get
			{
				return _assetDepreciations;
			}
			set
			{
				// Lists compare by reference here. Adding to, removing from or editing the
				// existing list raises no notification, while assigning a different list instance
				// notifies even if its contents match.
				if (_assetDepreciations == value)
				{
					return;
				}

				_assetDepreciations = value;
				NotifyPropertyChanged(_assetDepreciationsEventArgs);
			}
		}

		/// <summary>
		/// Starts as an empty List so callers can add transactions to a newly constructed instance
		/// without a null check. A deserialized instance may still hold null if the stream omits
		/// this member.
		/// </summary>
		private IList<DOFixedAssetTransaction> _transactions = new List<DOFixedAssetTransaction>();
		public static readonly PropertyChangedEventArgs _transactionsEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.Transactions);
		[DataMember]
		public virtual IList<DOFixedAssetTransaction> Transactions
		{
			get
			{
				return _transactions;
			}
			set
			{
				if (_transactions == value)
				{
					return;
				}

				_transactions = value;
				NotifyPropertyChanged(_transactionsEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs journalsToSaveEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.JournalsToSave);
		/// <summary>
		/// Declared as List rather than IList, so any value assigned must be a
		/// List&lt;DOJournal&gt;; it starts empty.
		/// </summary>
		private List<DOJournal> journalsToSave = new List<DOJournal>();
		[DataMember]
		public virtual List<DOJournal> JournalsToSave
		{
			get
			{
				return journalsToSave;
			}

			set
			{
				if (journalsToSave == value)
				{
					return;
				}

				journalsToSave = value;
				NotifyPropertyChanged(journalsToSaveEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _thumbnailsEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.Thumbnails);
		/// <summary>
		/// Thumbnails and Documents are separate lists of the same DOResource type, each starting
		/// empty and each notified only when the list instance itself is replaced.
		/// </summary>
		private List<DOResource> _thumbnails = new List<DOResource>();
		[DataMember]
		public virtual List<DOResource> Thumbnails
		{
			get
			{
				return _thumbnails;
			}

			set
			{
				if (_thumbnails == value)
				{
					return;
				}

				_thumbnails = value;
				NotifyPropertyChanged(_thumbnailsEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _documentsEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.Documents);
		private List<DOResource> _documents = new List<DOResource>();
		[DataMember]
		public virtual List<DOResource> Documents
		{
			get
			{
				return _documents;
			}

			set
			{
				if (_documents == value)
				{
					return;
				}

				_documents = value;
				NotifyPropertyChanged(_documentsEventArgs);
			}
		}

		/// <summary>
		/// Starts as an empty list; as with the other collections, changing its contents raises no
		/// notification on CustomFields.
		/// </summary>
		private IList<DOCustomFieldValue> _customFields = new List<DOCustomFieldValue>();
		public static readonly PropertyChangedEventArgs _customFieldsEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.CustomFields);
		[DataMember]
		public virtual IList<DOCustomFieldValue> CustomFields
		{
			get
			{
				return _customFields;
			}
			set
			{
				if (_customFields == value)
				{
					return;
				}

				_customFields = value;
				NotifyPropertyChanged(_customFieldsEventArgs);
			}
		}

		private DOLabelQuantity _labelQuantity;
		public static readonly PropertyChangedEventArgs _labelQuantityEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.LabelQuantity);
		[DataMember]
		public virtual DOLabelQuantity LabelQuantity
		{
			get
			{
				return _labelQuantity;
			}
			set
			{
				if (_labelQuantity == value)
				{
					return;
				}

				_labelQuantity = value;
				NotifyPropertyChanged(_labelQuantityEventArgs);
			}
		}

		/// <summary>
		/// Starts at 1 rather than 0, so a new instance reports a Quantity of 1. The setter does
		/// not reject zero or negative values.
		/// </summary>
		private int _quanity = 1;
		public static readonly PropertyChangedEventArgs _quanityEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.Quantity);
		[DataMember]
		public virtual int Quantity
		{
			get
			{
				return _quanity;
			}
			set
			{
				if (_quanity == value)
				{
					return;
				}

				_quanity = value;
				NotifyPropertyChanged(_quanityEventArgs);
			}
		}

		private string _groupName;
		public static readonly PropertyChangedEventArgs _groupNameEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.GroupName);
		[DataMember]
		public virtual string GroupName
		{
			get
			{
				return _groupName;
			}
			set
			{
				if (_groupName == value)
				{
					return;
				}

				_groupName = value;
				NotifyPropertyChanged(_groupNameEventArgs);
			}
		}

		/// <summary>
		/// Starts true, the only bool in this class with a true default. A deserialized instance
		/// gets false if the stream omits it.
		/// </summary>
		private bool _reconciliationWriteOff = true;
		public static readonly PropertyChangedEventArgs _reconciliationWriteOffEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.ReconciliationWriteOff);
		[DataMember]
		public virtual bool ReconciliationWriteOff
		{
			get
			{
				return _reconciliationWriteOff;
			}
			set
			{
				if (_reconciliationWriteOff == value)
				{
					return;
				}

				_reconciliationWriteOff = value;
				NotifyPropertyChanged(_reconciliationWriteOffEventArgs);
			}
		}

		private DOFixedAssetGroup _assetGroup;
		public static readonly PropertyChangedEventArgs _assetGroupEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AssetGroup);
		[DataMember]
		public virtual DOFixedAssetGroup AssetGroup
		{
			get
			{
				return _assetGroup;
			}
			set
			{
				if (_assetGroup == value)
				{
					return;
				}

				_assetGroup = value;
				NotifyPropertyChanged(_assetGroupEventArgs);
			}
		}


		/// <summary>
		/// PurchaseValueIncTax and PurchaseValueExcTax are stored apart from PurchaseValue and from
		/// each other. No setter derives one from another or consults the GST flags, so callers
		/// must keep the three consistent.
		/// </summary>
		private double _purchaseValueIncTax;
		public static readonly PropertyChangedEventArgs _purchaseValueIncTaxEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.PurchaseValueIncTax);
		[DataMember]
		public virtual double PurchaseValueIncTax
		{
			get
			{
				return _purchaseValueIncTax;
			}
			set
			{
				if (_purchaseValueIncTax == value)
				{
					return;
				}

				_purchaseValueIncTax = value;
				NotifyPropertyChanged(_purchaseValueIncTaxEventArgs);
			}
		}


		private double _purchaseValueExcTax;
		public static readonly PropertyChangedEventArgs _purchaseValueExcTaxEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.PurchaseValueExcTax);
		[DataMember]
		public virtual double PurchaseValueExcTax
		{
			get
			{
				return _purchaseValueExcTax;
			}
			set
			{
				if (_purchaseValueExcTax == value)
				{
					return;
				}

				_purchaseValueExcTax = value;
				NotifyPropertyChanged(_purchaseValueExcTaxEventArgs);
			}
		}

		private bool _isDuplicate;
		public static readonly PropertyChangedEventArgs _isDuplicateEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.IsDuplicate);
		[DataMember]
		public virtual bool IsDuplicate
		{
			get
			{
				return _isDuplicate;
			}
			set
			{
				if (_isDuplicate == value)
				{
					return;
				}

				_isDuplicate = value;
				NotifyPropertyChanged(_isDuplicateEventArgs);
			}
		}

		/// <summary>
		/// Held as decimal, unlike the double money fields above. A stored zero doubles as the
		/// signal for the getter to derive the value.
		/// </summary>
		private decimal _accountingBookValue;
		public static readonly PropertyChangedEventArgs _accountingBookValueEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.AccountingBookValue);
		[DataMember]
		public virtual decimal AccountingBookValue
		{
			get
			{
				// Derives the value only while the stored value is zero and the depreciation list
				// exists. If the derived CurrentBookValue is itself zero, nothing sticks and the
				// search repeats on every read. A nonzero result is kept, so later changes to
				// AssetDepreciations are not picked up until this property is set back to zero.
				if(_accountingBookValue == 0 && AssetDepreciations != null)
				{
					// SingleOrDefault picks the one entry whose Depreciation.IsSystem is true. It
					// returns null when none match and throws InvalidOperationException when two
					// or more do, so the list must hold at most one system entry. Example: a
					// system entry with CurrentBookValue 1200 and a non-system entry with 900 give
					// 1200 here and 900 from TaxBookValue.
					var accountDepreciation = AssetDepreciations.SingleOrDefault(x => x.Depreciation.IsSystem);
					if(accountDepreciation != null)
					{
						// Writes the field directly instead of going through the setter, so
						// caching the derived value raises no notification; a handler watching
						// AccountingBookValue is not told of it.
						_accountingBookValue = (decimal)accountDepreciation.CurrentBookValue;
					}    
				}

				return _accountingBookValue;
			}
			set
			{
				// Setting 0 stores zero, which makes the next read derive the value again. An
				// explicit book value of zero therefore cannot be kept while a matching entry has
				// a nonzero CurrentBookValue.
				if (_accountingBookValue == value)
				{
					return;
				}

				_accountingBookValue = value;
				NotifyPropertyChanged(_accountingBookValueEventArgs);
			}
		}

		private decimal _taxBookValue;
		public static readonly PropertyChangedEventArgs _taxBookValueEventArgs = InfObservableHelper.CreateArgs<DOFixedAsset>(x => x.TaxBookValue);
		[DataMember]
		public virtual decimal TaxBookValue
		{
			get
			{
				// Same lazy fill as AccountingBookValue, with the filter reversed.
				if (_taxBookValue == 0 && AssetDepreciations != null)
				{
					// Matches entries whose Depreciation.IsSystem is false, so the list may hold
					// at most one non-system entry; a second one makes this read throw
					// InvalidOperationException.
					var accountDepreciation = AssetDepreciations.SingleOrDefault(x => !x.Depreciation.IsSystem);
					if (accountDepreciation != null)
					{
						// Cached without notification, as in AccountingBookValue, so a nonzero tax
						// value then stays fixed until something sets this property to zero.
						_taxBookValue = (decimal)accountDepreciation.CurrentBookValue;
					}
				}

				return _taxBookValue;
			}
			set
			{
				// The same zero rule applies as in AccountingBookValue's setter: storing 0 reopens
				// the derivation on the next read.
				if (_taxBookValue == value)
				{
					return;
				}

				_taxBookValue = value;
				NotifyPropertyChanged(_taxBookValueEventArgs);
			}
		}

		/// <summary>
		/// The body is empty, and the starting state comes from the field initializers, which run
		/// before it. Those give empty Transactions, JournalsToSave, Thumbnails, Documents and
		/// CustomFields lists, a Quantity of 1, ReconciliationWriteOff set to true, and the numeric
		/// enum starting values. Every other field is zero, false, MinValue or null.
		/// </summary>
		public DOFixedAsset()
		{
		}

 	}
}
