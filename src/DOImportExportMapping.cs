/*
 * Describes one mapping within an import or export routine: which field it targets, and a rule
 * given as a type plus an integer value. Its properties follow the data-object pattern of skipping
 * equal values and otherwise raising PropertyChanged with static prebuilt args. RuleDisplayName is
 * the only derived member: when no text is stored, its getter builds a label from RuleType and
 * RuleValue and caches it in the same field the setter writes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects
{
	[DataContract]
	public class DOImportExportMapping : DOBase
	{
		public static readonly PropertyChangedEventArgs _importExportMappingIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportMapping>(x => x.ImportExportMappingID);
		private int _importExportMappingID;
		[DataMember]
		public virtual int ImportExportMappingID
		{
			get { return _importExportMappingID; }
			set
			{
				if (_importExportMappingID == value)
					return;

				_importExportMappingID = value;
				NotifyPropertyChanged(_importExportMappingIDEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _importExportRoutineIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportMapping>(x => x.ImportExportRoutineID);
		private int _importExportRoutineID;
		[DataMember]
		public virtual int ImportExportRoutineID
		{
			get { return _importExportRoutineID; }
			set
			{
				if (_importExportRoutineID == value)
					return;

				_importExportRoutineID = value;
				NotifyPropertyChanged(_importExportRoutineIDEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _importExportFieldIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportMapping>(x => x.ImportExportFieldID);
		private int _importExportFieldID;
		[DataMember]
		public virtual int ImportExportFieldID
		{
			get { return _importExportFieldID; }
			set
			{
				if (_importExportFieldID == value)
					return;

				_importExportFieldID = value;
				NotifyPropertyChanged(_importExportFieldIDEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _ruleTypeEventArgs = InfObservableHelper.CreateArgs<DOImportExportMapping>(x => x.RuleType);
		private ImportExportMappingRuleType _ruleType;
		[DataMember]
		public virtual ImportExportMappingRuleType RuleType
		{
			get { return _ruleType; }
			set
			{
				if (_ruleType == value)
					return;

				_ruleType = value;
				NotifyPropertyChanged(_ruleTypeEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _ruleValueEventArgs = InfObservableHelper.CreateArgs<DOImportExportMapping>(x => x.RuleValue);
		private int _ruleValue;
		[DataMember]
		public virtual int RuleValue
		{
			get { return _ruleValue; }
			set
			{
				if (_ruleValue == value)
					return;

				_ruleValue = value;
				NotifyPropertyChanged(_ruleValueEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _ruleDisplayNameEventArgs = InfObservableHelper.CreateArgs<DOImportExportMapping>(x => x.RuleDisplayName);
		private string _ruleDisplayName;
		[DataMember]
		public virtual string RuleDisplayName
		{
			get
			{
				// Null, empty and whitespace text all count as unset, so a value of "  " is
				// replaced on the next read. For example, a RuleType other than System with
				// RuleValue 4 reads as "Column 4".
				if (string.IsNullOrWhiteSpace(_ruleDisplayName))
				{
					// For System rules the name comes from the CSVImportSystemRules member with
					// that value; Enum.GetName returns null when no member has that value, which
					// leaves just "System ". The cached text raises no change event and is not
					// rebuilt when RuleType or RuleValue change later, unless the property is
					// first set back to null or whitespace.
					_ruleDisplayName = RuleType == ImportExportMappingRuleType.System ? "System " + Enum.GetName(typeof(CSVImportSystemRules), this.RuleValue) : "Column " + RuleValue;
				}
				return _ruleDisplayName;
			}
			set
			{
				if (_ruleDisplayName == value)
					return;

				_ruleDisplayName = value;
				NotifyPropertyChanged(_ruleDisplayNameEventArgs);
			}
		}

		public DOImportExportMapping()
		{
		}

	}
}
