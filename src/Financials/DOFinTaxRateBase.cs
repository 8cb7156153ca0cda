/*
 * Holds one tax rate record as a serializable data contract whose properties raise change
 * notifications for bound views. Each setter stores the new value only when it differs from the
 * current one, then raises a notification using event args built once per property and held in a
 * static field. Rate is the one property that raises two notifications, because the read-only
 * TaxRateGridDisplay is derived from it.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials
{
    [DataContract()]
    public abstract class DOFinTaxRateBase : DOBase
    {
		#region (#finTaxRateID) Properties

		private int _finTaxRateID;
		/// <summary>
		/// Built once per type and shared by every instance, so setters raise the event without
		/// rebuilding the args.
		/// </summary>
		public static readonly PropertyChangedEventArgs _finTaxRateIDEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.FinTaxRateID);

		[DataMember]
		public virtual int FinTaxRateID
		{
			get { return _finTaxRateID; }
			set
			{
				// Assigning the current value returns early, so listeners see no event and nothing
				// is reassigned.
				if (_finTaxRateID == value)
					return;
 
   				_finTaxRateID = value;
				NotifyPropertyChanged(_finTaxRateIDEventArgs);
			}
		}

		#endregion

		#region (#name) Properties

		private string _name;
		public static readonly PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.Name);

		[DataMember]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				// String equality compares content, so an equal string or a null replacing null
				// raises nothing.
				if (_name == value)
					return;
 
   				_name = value;
				NotifyPropertyChanged(_nameEventArgs);
			}
		}

		#endregion

		#region (#isCompound) Properties

		private bool _isCompound;
		public static readonly PropertyChangedEventArgs _isCompoundEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.IsCompound);

		[DataMember]
		public virtual bool IsCompound
		{
			get { return _isCompound; }
			set
			{
				if (_isCompound == value)
					return;
 
   				_isCompound = value;
				NotifyPropertyChanged(_isCompoundEventArgs);
			}
		}

		#endregion

		#region (#rate) Properties

		private double _rate;
		public static readonly PropertyChangedEventArgs _rateEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.Rate);

		[DataMember]
		public virtual double Rate
		{
			get { return _rate; }
			set
			{
				// Exact double comparison: any differing value, however small the difference, is
				// stored and notified.
				if (_rate == value)
					return;
 
   				_rate = value;
				NotifyPropertyChanged(_rateEventArgs);
				// TaxRateGridDisplay has no setter of its own, so this is the only notification
				// that tells views its value changed.
				NotifyPropertyChanged(_taxRateGridDisplayEventArgs);
			}
		}
		public static readonly PropertyChangedEventArgs _taxRateGridDisplayEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRate>(x => x.TaxRateGridDisplay);

		public virtual double TaxRateGridDisplay
		{
			// Example: a Rate of 15 yields 0.15. It has no DataMember, so it is not serialized and
			// is recomputed from Rate after deserialization.
			get { return Rate / 100; }
		}

		#endregion

		#region (#dateFrom) Properties

		private DateTime _dateFrom;
		public static readonly PropertyChangedEventArgs _dateFromEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.DateFrom);

		[DataMember]
		public virtual DateTime DateFrom
		{
			get { return _dateFrom; }
			set
			{
				if (_dateFrom == value)
					return;
 
   				_dateFrom = value;
				NotifyPropertyChanged(_dateFromEventArgs);
			}
		}

		#endregion

		#region (#dateTo) Properties

		private DateTime _dateTo;
		public static readonly PropertyChangedEventArgs _dateToEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.DateTo);

		[DataMember]
		public virtual DateTime DateTo
		{
			get { return _dateTo; }
			set
			{
				if (_dateTo == value)
					return;
 
   				_dateTo = value;
				NotifyPropertyChanged(_dateToEventArgs);
			}
		}

		#endregion

		#region (#taxRegionID) Properties

		private int _taxRegionID;
		public static readonly PropertyChangedEventArgs _taxRegionIDEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.TaxRegionID);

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

		#endregion

		#region (#isSystem) Properties

		private bool _isSystem;
		public static readonly PropertyChangedEventArgs _isSystemEventArgs = InfObservableHelper.CreateArgs<DOFinTaxRateBase>(x => x.IsSystem);

		[DataMember]
		public virtual bool IsSystem
		{
			get { return _isSystem; }
			set
			{
				// Same guard as the other setters: only an actual change to the flag raises
				// IsSystem's notification.
				if (_isSystem == value)
					return;
 
   				_isSystem = value;
				NotifyPropertyChanged(_isSystemEventArgs);
			}
		}

		#endregion

    }
}
