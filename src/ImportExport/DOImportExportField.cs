/*
 * Holds the settings of one import/export field as a serializable object that reports its own
 * changes. Every setter follows the same path: it compares the new value with the backing field
 * and returns at once if they are equal. Otherwise it stores the value and raises
 * NotifyPropertyChanged with a PropertyChangedEventArgs kept in a public static field. Members
 * tagged DataMember go through DataContract serialization. The mapping list and the derived
 * UniqueID do not, so a deserialized copy has no mapping list until one is assigned.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Interfaces;

namespace Mellelix.DataObjects.ImportExport
{
	/// <summary>
	/// DataContract makes serialization opt-in: only members marked DataMember are written, so a
	/// property added without that attribute stays out of the serialized form.
	/// </summary>
	[DataContract]
	public class DOImportExportField : DOBase, IDODragDrop
	{
		public DOImportExportField()
		{}

		int _importExportFieldID;
		/// <summary>
		/// Built once from a lambda naming the property and shared by every instance, so each
		/// change notification reuses the same arguments object instead of creating a new one.
		/// </summary>
		public static readonly System.ComponentModel.PropertyChangedEventArgs _importExportFieldIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.ImportExportFieldID);
		[DataMember]
		public virtual int ImportExportFieldID
		{
			get { return this._importExportFieldID; }
			set
			{
				// The early return stops a repeated assignment of the same value from raising
				// PropertyChanged; every setter in this class has the same guard.
				if(this._importExportFieldID == value) return;
				this._importExportFieldID = value;
				this.NotifyPropertyChanged(_importExportFieldIDEventArgs);
			}
		}
		int _routineDataTypeID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _routineDataTypeIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.RoutineDataTypeID);
		[DataMember]
		public virtual int RoutineDataTypeID
		{
			get { return this._routineDataTypeID; }
			set
			{
				if(this._routineDataTypeID == value) return;
				this._routineDataTypeID = value;
				this.NotifyPropertyChanged(_routineDataTypeIDEventArgs);
			}
		}
		string _fieldDisplayName;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _fieldDisplayNameEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.FieldDisplayName);
		[DataMember]
		public virtual string FieldDisplayName
		{
			get { return this._fieldDisplayName; }
			set
			{
				// Strings compare by value here, so assigning an equal string from another
				// instance raises no notification; null replaced by null is also treated as
				// unchanged.
				if(this._fieldDisplayName == value) return;
				this._fieldDisplayName = value;
				this.NotifyPropertyChanged(_fieldDisplayNameEventArgs);
			}
		}
		string _objectPropertyName;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _objectPropertyNameEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.ObjectPropertyName);
		[DataMember]
		public virtual string ObjectPropertyName
		{
			get { return this._objectPropertyName; }
			set
			{
				if(this._objectPropertyName == value) return;
				this._objectPropertyName = value;
				this.NotifyPropertyChanged(_objectPropertyNameEventArgs);
			}
		}
		bool _isRequired;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isRequiredEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.IsRequired);
		[DataMember]
		public virtual bool IsRequired
		{
			get { return this._isRequired; }
			set
			{
				if(this._isRequired == value) return;
				this._isRequired = value;
				this.NotifyPropertyChanged(_isRequiredEventArgs);
			}
		}
		bool _isRangeable;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isRangeableEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.IsRangeable);
		[DataMember]
		public virtual bool IsRangeable
		{
			get { return this._isRangeable; }
			set
			{
				if(this._isRangeable == value) return;
				this._isRangeable = value;
				this.NotifyPropertyChanged(_isRangeableEventArgs);
			}
		}
		int _predefinedListEnum;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _predefinedListEnumEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.PredefinedListEnum);
		[DataMember]
		public virtual int PredefinedListEnum
		{
			get { return this._predefinedListEnum; }
			set
			{
				if(this._predefinedListEnum == value) return;
				this._predefinedListEnum = value;
				this.NotifyPropertyChanged(_predefinedListEnumEventArgs);
			}
		}
		string _lookupList;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _lookupListEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.LookupList);
		[DataMember]
		public virtual string LookupList
		{
			get { return this._lookupList; }
			set
			{
				if(this._lookupList == value) return;
				this._lookupList = value;
				this.NotifyPropertyChanged(_lookupListEventArgs);
			}
		}
		int _customFieldID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _customFieldIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.CustomFieldID);
		[DataMember]
		public virtual int CustomFieldID
		{
			get { return this._customFieldID; }
			set
			{
				if(this._customFieldID == value) return;
				this._customFieldID = value;
				this.NotifyPropertyChanged(_customFieldIDEventArgs);
			}
		}
		CommonUtilities.ImportExportType _fieldType;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _fieldTypeEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.FieldType);
		[DataMember]
		public virtual CommonUtilities.ImportExportType FieldType
		{
			get { return this._fieldType; }
			set
			{
				if(this._fieldType == value) return;
				this._fieldType = value;
				this.NotifyPropertyChanged(_fieldTypeEventArgs);
			}
		}
		bool _allowDuplicates;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _allowDuplicatesEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.AllowDuplicates);
		[DataMember]
		public virtual bool AllowDuplicates
		{
			get { return this._allowDuplicates; }
			set
			{
				if(this._allowDuplicates == value) return;
				this._allowDuplicates = value;
				this.NotifyPropertyChanged(_allowDuplicatesEventArgs);
			}
		}
		int _importExportParameterID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _importExportParameterIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.ImportExportParameterID);
		[DataMember]
		public virtual int ImportExportParameterID
		{
			get { return this._importExportParameterID; }
			set
			{
				if(this._importExportParameterID == value) return;
				this._importExportParameterID = value;
				this.NotifyPropertyChanged(_importExportParameterIDEventArgs);
			}
		}
		/// <summary>
		/// Read-only and derived from ImportExportFieldID with no backing field, so it raises no
		/// change notification of its own and is not a DataMember; for example, an
		/// ImportExportFieldID of 42 gives a UniqueID of 42.
		/// </summary>
		public virtual int UniqueID { get { return this.ImportExportFieldID; } }
		List<DOImportExportMapping> _madeUpOfItems;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _madeUpOfItemsEventArgs = InfObservableHelper.CreateArgs<DOImportExportField>(x => x.MadeUpOfItems);
		/// <summary>
		/// Excluded from serialization and never initialized, so the list is null on a new or
		/// deserialized instance until assigned; check for null before enumerating it.
		/// </summary>
		[IgnoreDataMember]
		public virtual List<DOImportExportMapping> MadeUpOfItems
		{
			get { return this._madeUpOfItems; }
			set
			{
				// Compared by reference: adding or removing items in the current list, or
				// assigning the same list again, raises nothing, while assigning a different list
				// with identical contents does notify.
				if (this._madeUpOfItems == value) return;
				this._madeUpOfItems = value;
				this.NotifyPropertyChanged(_madeUpOfItemsEventArgs);
			}
		}
	}
}
