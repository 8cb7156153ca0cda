/*
 * Holds the definition of a user-defined field as a serializable data contract with change
 * notification. It covers the field's identity, the entity and fixed asset type it belongs to, its
 * display name, lookup settings, data type, size, ordering and required-field message. Every
 * setter ignores a value equal to the current one; otherwise it stores the value and raises
 * PropertyChanged through the base class, using a shared, precomputed argument object. Two setters
 * cascade: changing FieldType may force FieldSize back to Standard, and clearing IsRequired blanks
 * ErrorDescription so its getter rebuilds a default from FieldDisplayName. GetFieldType maps the
 * stored type to the CLR type used to hold values.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using System.Data.SqlClient;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel.DataAnnotations;


namespace Mellelix.DataObjects
{
    /// <summary>
    /// Only members marked DataMember take part in data contract serialization, so the static event
    /// argument fields below are not serialized.
    /// </summary>
    [DataContract]
    public class DOCustomField : DOBase, IDOSequence
    {
        private int _customFieldID;
        [DataMember]
        public virtual int CustomFieldID
        {
            get { return _customFieldID; }
            set
            {
                // Returning early on an equal value keeps PropertyChanged from firing on no-op
                // assignments; every setter in this class uses the same guard.
                if (_customFieldID == value)
                    return;
                _customFieldID = value;
                NotifyPropertyChanged(_customFieldIDEventArgs);
            }
        }
        /// <summary>
        /// Built once per type from an expression that selects the property, then reused for every
        /// notification, so raising the event allocates no new argument object.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customFieldIDEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.CustomFieldID);


        private MellelixEntity _entity;
        [DataMember]
        public virtual MellelixEntity Entity
        {
            get { return _entity; }
            set
            {
                if (_entity == value)
                    return;
                _entity = value;
                // Although this argument object is named for a module, it is created from the
                // Entity selector, so listeners see the change as a change to Entity.
                NotifyPropertyChanged(_moduleEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _moduleEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.Entity);


        private int _fixedAssetTypeID;
        [DataMember]
        public virtual int FixedAssetTypeID
        {
            get { return _fixedAssetTypeID; }
            set
            {
                if (_fixedAssetTypeID == value)
                    return;
                _fixedAssetTypeID = value;
                NotifyPropertyChanged(_fixedAssetTypeIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fixedAssetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.FixedAssetTypeID);


        private string _fieldDisplayName;
        [DataMember]
        public virtual string FieldDisplayName
        {
            get { return _fieldDisplayName; }
            set
            {
                if (_fieldDisplayName == value)
                    return;
                _fieldDisplayName = value;
                NotifyPropertyChanged(_fieldDisplayNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fieldDisplayNameEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.FieldDisplayName);

        private string _lookupValues;
        [DataMember]
        public virtual string LookupValues
        {
            get { return _lookupValues; }
            set
            {
                if (_lookupValues == value)
                    return;
                _lookupValues = value;
                NotifyPropertyChanged(_lookupValuesEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _lookupValuesEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.LookupValues);

        /// <summary>
        /// Stored independently of LookupValues; neither setter reads or writes the other.
        /// </summary>
        private bool _hasLookup;
        [DataMember]
        public virtual bool HasLookup
        {
            get { return _hasLookup; }
            set
            {
                if (_hasLookup == value)
                    return;
                _hasLookup = value;
                NotifyPropertyChanged(_hasLookupEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _hasLookupEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.HasLookup);


        private CustomFieldType _fieldType;
        [DataMember]
        public virtual CustomFieldType FieldType
        {
            get { return _fieldType; }
            set
            {
                if (_fieldType == value)
                    return;
                _fieldType = value;
                // This runs after the new type is stored, so the size check sees it. It also runs
                // before this notification, so listeners receive any forced FieldSize change
                // first.
                ValidateFieldSize();
                NotifyPropertyChanged(_fieldTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fieldTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.FieldType);

        private CustomFieldSize _fieldSize;
        [DataMember]
        public virtual CustomFieldSize FieldSize
        {
            get { return _fieldSize; }
            set
            {
                if (_fieldSize == value)
                    return;
                _fieldSize = value;
                NotifyPropertyChanged(_fieldSizeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fieldSizeEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.FieldSize);


        /// <summary>
        /// Stored as a double, so the setter's equality guard compares exact floating-point values.
        /// </summary>
        private double _sequence;
        [DataMember]
        public virtual double Sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence == value)
                    return;
                _sequence = value;
                NotifyPropertyChanged(_sequenceEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _sequenceEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.Sequence);

        private bool _showOnLists;
        [DataMember]
        public virtual bool ShowOnLists
        {
            get { return _showOnLists; }
            set
            {
                if (_showOnLists == value)
                    return;
                _showOnLists = value;
                NotifyPropertyChanged(_showOnListsEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _showOnListsEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.ShowOnLists);


        private string _errorDescription;
        [DataMember]
        public virtual string ErrorDescription
        {
            get
            {
                // A null, empty or whitespace-only message is replaced on read by a default built
                // from FieldDisplayName, and the result is cached in the field without raising
                // PropertyChanged. For example, a display name of Serial No yields Custom Field
                // 'Serial No' cannot be blank. Once cached, the message keeps that name until the
                // field is set blank again.
                if (String.IsNullOrWhiteSpace(_errorDescription))
                {
                    if (!string.IsNullOrEmpty(FieldDisplayName))
                    {
                        _errorDescription = string.Format("Custom Field '{0}' cannot be blank.", FieldDisplayName);
                    }
                    else
                    {
                        // Used when no display name is set, so the getter never returns a blank
                        // message.
                        _errorDescription = "Custom Field cannot be blank.";
                    }
                }

                return _errorDescription;
            }
            set
            {
                if (_errorDescription == value)
                    return;
                _errorDescription = value;
                NotifyPropertyChanged(_errorDescriptionEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _errorDescriptionEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.ErrorDescription);

        private bool _isRequired;
        [DataMember]
        public virtual bool IsRequired
        {
            get { return _isRequired; }
            set
            {
                if (_isRequired == value)
                    return;
                _isRequired = value;
                // Turning the requirement off blanks the stored message, so a later read rebuilds
                // the default from the current display name. Turning it on leaves any custom
                // message in place.
                if (!_isRequired)
                {
                    ErrorDescription = string.Empty;
                }
                NotifyPropertyChanged(_isRequiredEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _isRequiredEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.IsRequired);



        /// <summary>
        /// Maps the stored type to the CLR type that holds its values. Number and Currency both map
        /// to double, Yes_No to Boolean and Date to DateTime. Text, and any value outside the
        /// listed cases, maps to string.
        /// </summary>
        public virtual Type GetFieldType()
        {
            switch (_fieldType)
            {
                case CustomFieldType.Text:
                    return typeof(string);
                case CustomFieldType.Number:
                    return typeof(double);
                case CustomFieldType.Date:
                    return typeof(DateTime);
                case CustomFieldType.Yes_No:
                    return typeof(Boolean);
                case CustomFieldType.Currency:
                    return typeof(double);
                default:
                    return typeof(string);
            }

        }

        /// <summary>
        /// Only Text fields may keep a non-Standard size; for any other type the size is reset to
        /// Standard through the property, which raises its own notification. This is called only
        /// from the FieldType setter, so assigning FieldSize directly is not checked against the
        /// type.
        /// </summary>
        private void ValidateFieldSize()
        {
            if (_fieldType != CustomFieldType.Text && _fieldSize != CustomFieldSize.Standard)
            {
                FieldSize = CustomFieldSize.Standard;
            }
        }


        #region Properties

        /// <summary>
        /// Descriptive text for the fixed asset type, stored separately from FixedAssetTypeID;
        /// setting one does not update the other.
        /// </summary>
        private string _fixedAssetTypeDescription;
        [DataMember]
        public virtual string FixedAssetTypeDescription
        {
            get { return _fixedAssetTypeDescription; }
            set
            {
                if (_fixedAssetTypeDescription == value)
                    return;
                _fixedAssetTypeDescription = value;
                NotifyPropertyChanged(_fixedAssetTypeDescriptionEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fixedAssetTypeDescriptionEventArgs = InfObservableHelper.CreateArgs<DOCustomField>(
            x => x.FixedAssetTypeDescription);

        #endregion
    }


}
