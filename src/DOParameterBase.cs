/*
 * Holds one report parameter as a serializable, observable data object. Each setting is a private
 * field paired with a static PropertyChangedEventArgs that its setter hands to
 * NotifyPropertyChanged from DOBase. Most setters return early on an unchanged value, so listeners
 * hear only real changes; DataType and the two date setters always raise. The range getters fill
 * in defaults for Number parameters when read, and IsHidden is worked out from Sequence.
 * Validation goes through the IDataErrorInfo indexer, which checks only the two date fields and
 * writes its verdict into IsValid, so IsValid depends on which field was queried last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects
{
	/// <summary>
	/// Only members marked DataMember are serialized; Error and IsHidden have no such mark, so they
	/// are left out.
	/// </summary>
	[DataContract]
	public abstract class DOParameterBase : DOBase, IDataErrorInfo
	{
		#region Private Fields

		private int _parameterID;
		/// <summary>
		/// Each event-args object is built once per property from a lambda that selects that
		/// property, and every instance shares it.
		/// </summary>
		public static readonly PropertyChangedEventArgs _parameterIDEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.ParameterID);

		private int _sequence;
		public static readonly PropertyChangedEventArgs _sequenceEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.Sequence);

		private ReportParameterType _parameterType;
		public static readonly PropertyChangedEventArgs _parameterTypeEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.ParameterType);

		private ReportDataType _dataType;
		public static readonly PropertyChangedEventArgs _dataTypeEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.DataType);

		private string _code;
		public static readonly PropertyChangedEventArgs _codeEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.Code);

		private string _displayValue;
		public static readonly PropertyChangedEventArgs _displayValueEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.DisplayValue);

		private string _defaultValue;
		public static readonly PropertyChangedEventArgs _defaultValueEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.DefaultValue);

		private int _predefinedListEnum;
		public static readonly PropertyChangedEventArgs _predefinedListEnumEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.PredefinedListEnum);

		private string _lookupList;
		public static readonly PropertyChangedEventArgs _lookupListEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.LookupList);

		/// <summary>
		/// Value starts as an empty string, not null.
		/// </summary>
		private object _value = string.Empty;
		public static readonly PropertyChangedEventArgs _valueEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.Value);

		/// <summary>
		/// Unlike _rangeValueTo, this field starts null, and null is not equal to string.Empty, so
		/// a new Number parameter reads null here until the field is set to an empty string.
		/// </summary>
		private string _rangeValueFrom;
		public static readonly PropertyChangedEventArgs _rangeValueFromEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.RangeValueFrom);

		/// <summary>
		/// Starting empty means a new Number parameter reads "9999999" from RangeValueTo without
		/// ever being set.
		/// </summary>
		private string _rangeValueTo = string.Empty;
		public static readonly PropertyChangedEventArgs _rangeValueToEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.RangeValueTo);

		/// <summary>
		/// The sort and group-by lists start empty, so a new instance never gives null for them;
		/// PredefinedList below starts null.
		/// </summary>
		private IList<DOParameterBase> _sortBy = new List<DOParameterBase>();
		public static readonly PropertyChangedEventArgs _sortByEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.SortBy);

		private IList<DOParameterBase> _sortByTwo = new List<DOParameterBase>();
		public static readonly PropertyChangedEventArgs _sortByTwoEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.SortByTwo);

		private IList<DOParameterBase> _sortByThree = new List<DOParameterBase>();
		public static readonly PropertyChangedEventArgs _sortByThreeEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.SortByThree);

		private IList<DOLookupBase> _predefinedList;
		public static readonly PropertyChangedEventArgs _predefinedListEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.PredefinedList);

		private int _selectedPredefList;
		public static readonly PropertyChangedEventArgs _selectedPredefListEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.SelectedPredefList);

		private string _selectedGroupBy;
		public static readonly PropertyChangedEventArgs _selectedGroupByEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.SelectedGroupBy);

		private IList<DOParameterBase> _groupBy = new List<DOParameterBase>();
		public static readonly PropertyChangedEventArgs _groupByEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.GroupBy);

		/// <summary>
		/// The dates start at the MinimumDate and MaximumDate bounds, and the indexer treats
		/// MinimumDate as an empty date.
		/// </summary>
		private DateTime _dateTimeValue = GlobalConstants.MinimumDate;
		public static readonly PropertyChangedEventArgs _dateTimeValueEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.DateTimeValue);

		private DateTime _dateTimeValueTo = GlobalConstants.MaximumDate;
		public static readonly PropertyChangedEventArgs _dateTimeValueToEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.DateTimeValueTo);

		private bool _booleanValue;
		public static readonly PropertyChangedEventArgs _booleanValueEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.BooleanValue);

		/// <summary>
		/// A new parameter counts as valid until the indexer checks one of its date fields.
		/// </summary>
		private bool _isValid = true;
		public static readonly PropertyChangedEventArgs _isValidEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.IsValid);

		/// <summary>
		/// Holds only the last value the IsHidden getter worked out; it is overwritten on every
		/// read.
		/// </summary>
		private bool _isHidden;
		public static readonly PropertyChangedEventArgs _isHiddenEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.IsHidden);

		private bool _isRequired;
		public static readonly PropertyChangedEventArgs _isRequiredEventArgs =
			Helpers.InfObservableHelper.CreateArgs<DOParameterBase>(x => x.IsRequired);

		#endregion

		#region Constructor
		protected DOParameterBase()
		{
		}
		#endregion

		#region Properties

		[DataMember]
		public virtual int ParameterID
		{
			get { return _parameterID; }
			set
			{
				if (_parameterID == value) return;
				_parameterID = value;
				NotifyPropertyChanged(_parameterIDEventArgs);
			}
		}

		[DataMember]
		public virtual int Sequence
		{
			get { return _sequence; }
			set
			{
				if (_sequence == value) return;
				_sequence = value;
				NotifyPropertyChanged(_sequenceEventArgs);
			}
		}

		[DataMember]
		public virtual ReportParameterType ParameterType
		{
			get { return _parameterType; }
			set
			{
				if (_parameterType == value) return;
				_parameterType = value;
				NotifyPropertyChanged(_parameterTypeEventArgs);
			}
		}

		[DataMember]
		public virtual ReportDataType DataType
		{
			get { return _dataType; }
			set
			{
				// With no equality check, assigning the same data type again still raises
				// PropertyChanged.
				_dataType = value;
				NotifyPropertyChanged(_dataTypeEventArgs);
			}
		}

		[DataMember]
		public virtual string Code
		{
			get { return _code; }
			set
			{
				if (_code == value) return;
				_code = value;
				NotifyPropertyChanged(_codeEventArgs);
			}
		}

		[DataMember]
		public virtual string DisplayValue
		{
			get { return _displayValue; }
			set
			{
				if (_displayValue == value) return;
				_displayValue = value;
				NotifyPropertyChanged(_displayValueEventArgs);
			}
		}

		[DataMember]
		public virtual string DefaultValue
		{
			get { return _defaultValue; }
			set
			{
				if (_defaultValue == value) return;
				_defaultValue = value;
				NotifyPropertyChanged(_defaultValueEventArgs);
			}
		}

		[DataMember]
		public virtual int PredefinedListEnum
		{
			get { return _predefinedListEnum; }
			set
			{
				if (_predefinedListEnum == value) return;
				_predefinedListEnum = value;
				NotifyPropertyChanged(_predefinedListEnumEventArgs);
			}
		}

		[DataMember]
		public virtual string LookupList
		{
			get { return _lookupList; }
			set
			{
				if (_lookupList == value) return;
				_lookupList = value;
				NotifyPropertyChanged(_lookupListEventArgs);
			}
		}

		[DataMember]
		public virtual object Value
		{
			get { return _value; }
			set
			{
				// == on object compares references, so two separately boxed equal numbers, or
				// equal strings held in different instances, count as a change and raise the
				// event.
				if (_value == value) return;
				_value = value;
				NotifyPropertyChanged(_valueEventArgs);
			}
		}

		[DataMember]
		public virtual string RangeValueFrom
		{
			get
			{
				// The getter swaps an empty From value for "0" only for Number parameters and
				// stores it without raising PropertyChanged; for any other data type an empty
				// string is returned as is.
				if (_rangeValueFrom == string.Empty && _dataType == ReportDataType.Number)
					_rangeValueFrom = "0";
								
				return _rangeValueFrom;
			}
			set
			{
				if (_rangeValueFrom == value) return;
				_rangeValueFrom = value;
				NotifyPropertyChanged(_rangeValueFromEventArgs);
			}
		}

		[DataMember]
		public virtual string RangeValueTo
		{
			get
			{
				// Same rule as RangeValueFrom, with "9999999" as the upper default; the stored
				// value is what later reads return.
				if (_rangeValueTo == string.Empty && _dataType == ReportDataType.Number)
					_rangeValueTo = "9999999"; 

				return _rangeValueTo;
			}
			set
			{
				if (_rangeValueTo == value) return;
				_rangeValueTo = value;
				NotifyPropertyChanged(_rangeValueToEventArgs);
			}
		}

		[DataMember]
		public virtual IList<DOParameterBase> SortBy
		{
			get { return _sortBy; }
			set
			{
				// The check compares list references, so assigning a new list with the same items
				// still raises, while adding to or removing from the current list raises nothing.
				if (_sortBy == value) return;
				_sortBy = value;
				NotifyPropertyChanged(_sortByEventArgs);
			}
		}

		[DataMember]
		public virtual IList<DOParameterBase> SortByTwo
		{
			get { return _sortByTwo; }
			set
			{
				if (_sortByTwo == value) return;
				_sortByTwo = value;
				NotifyPropertyChanged(_sortByTwoEventArgs);
			}
		}

		[DataMember]
		public virtual IList<DOParameterBase> SortByThree
		{
			get { return _sortByThree; }
			set
			{
				if (_sortByThree == value) return;
				_sortByThree = value;
				NotifyPropertyChanged(_sortByThreeEventArgs);
			}
		}

		[DataMember]
		public virtual IList<DOLookupBase> PredefinedList
		{
			get { return _predefinedList; }
			set
			{
				if (_predefinedList == value) return;
				_predefinedList = value;
				NotifyPropertyChanged(_predefinedListEventArgs);
			}
		}

		[DataMember]
		public virtual int SelectedPredefList
		{
			get { return _selectedPredefList; }
			set
			{
				if (_selectedPredefList == value) return;
				_selectedPredefList = value;
				NotifyPropertyChanged(_selectedPredefListEventArgs);
			}
		}

		[DataMember]
		public virtual string SelectedGroupBy
		{
			get { return _selectedGroupBy; }
			set
			{
				if (_selectedGroupBy == value) return;
				_selectedGroupBy = value;
				NotifyPropertyChanged(_selectedGroupByEventArgs);
			}
		}

		[DataMember]
		public virtual IList<DOParameterBase> GroupBy
		{
			get { return _groupBy; }
			set
			{
				if (_groupBy == value) return;
				_groupBy = value;
				NotifyPropertyChanged(_groupByEventArgs);
			}
		}

		[DataMember]
		public virtual DateTime DateTimeValue
		{
			get { return _dateTimeValue; }
			set
			{
				// No equality check here, and the To event is raised as well, because the
				// indexer's check for each date depends on the other; raising both lets listeners
				// re-read both fields.
				_dateTimeValue = value;
				NotifyPropertyChanged(_dateTimeValueEventArgs);
				NotifyPropertyChanged(_dateTimeValueToEventArgs);
			}
		}

		[DataMember]
		public virtual DateTime DateTimeValueTo
		{
			get { return _dateTimeValueTo; }
			set
			{
				// Mirrors DateTimeValue: always stores and raises for both date properties.
				_dateTimeValueTo = value;
				NotifyPropertyChanged(_dateTimeValueToEventArgs);
				NotifyPropertyChanged(_dateTimeValueEventArgs);
			}
		}

		[DataMember]
		public virtual bool BooleanValue
		{
			get { return _booleanValue; }
			set
			{
				if (_booleanValue == value) return;
				_booleanValue = value;
				NotifyPropertyChanged(_booleanValueEventArgs);
			}
		}

		public virtual string Error
		{
			// No object-level error is ever reported; errors come only per field through the
			// indexer.
			get { return null; }
		}

		[DataMember]
		public virtual bool IsValid
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				NotifyPropertyChanged(_isValidEventArgs);
			}
		}

		public virtual bool IsHidden
		{
			get
			{
				// A Sequence of exactly 99999 marks the parameter hidden; any other value, 0
				// included, leaves it visible.
				_isHidden = Sequence == 99999;
				return _isHidden;
			}
		}

		[DataMember]
		public virtual bool IsRequired
		{
			get { return _isRequired; }
			set
			{
				if (_isRequired == value) return;
				_isRequired = value;
				NotifyPropertyChanged(_isRequiredEventArgs);
			}
		}

		/// <summary>
		/// IDataErrorInfo indexer, so bound screens call it once per field name. It returns null
		/// when the field is valid. It also sets IsValid as a side effect, so IsValid reflects only
		/// the last date field that was checked. When the parameter is not required, every field passes
		/// and IsValid is reset to true.
		/// </summary>
		public virtual string this[string name]
		{
			get
			{
				// Null means the field passed; a message string means it failed.
				string result = null;

				// For a parameter that is not required, no check runs and the method returns null
				// for any name.
				if (IsRequired)
				{
					if (name == "DateTimeValue")
					{
						// The two checks run in order, and the second can overwrite the first. For
						// a DateRange parameter whose From date is set but later than its To date,
						// only the ordering message is returned.
						if (DataType == ReportDataType.Datetime && DateTimeValue == GlobalConstants.MinimumDate)
							result = "Date cannot be empty.";
						// Only DateRange parameters have their From and To order checked; other
						// types just get the empty-date check.
						if (ParameterType == ReportParameterType.DateRange && DataType == ReportDataType.Datetime && DateTimeValue > DateTimeValueTo)
							result = "The entered date must be less than the date 'to' field.";
					}
					else if (name == "DateTimeValueTo")
					{
						// The To date counts as empty only at MinimumDate; its default of
						// MaximumDate passes.
						if (DataType == ReportDataType.Datetime && DateTimeValueTo == GlobalConstants.MinimumDate)
							result = "Date cannot be empty.";
						if (ParameterType == ReportParameterType.DateRange && DataType == ReportDataType.Datetime && DateTimeValueTo < DateTimeValue)
							result = "The entered date must be greater than the date 'from' field.";

					}

					// IsValid changes only for the two date names; asking about any other field of
					// a required parameter leaves IsValid as it was and returns null.
					if (name == "DateTimeValue" || name == "DateTimeValueTo")
					{
						// Every message set above is non-empty, so in practice this tests whether
						// result is still null.
						if (String.IsNullOrWhiteSpace(result))
							IsValid = true;
						else
							IsValid = false;
					}
				}
				else
					IsValid = true;

				// The returned message is what a bound screen shows beside the field, and null
				// shows nothing.
				return result;
			}
		}

		#endregion
	}
}
