/*
 * Holds one custom field value as a string, tied to its field definition, an entity, an entity ID
 * and an asset type ID, and validates it for data binding through IDataErrorInfo. Writing a
 * non-null Value converts the text through CustomField.GetFieldType(), so CustomField must be
 * assigned first. ValueObj parses that text back into a typed object on each read. The indexer
 * checks required Text and Date fields, sets IsValid as a side effect and takes its message from
 * GetErrorDescription.
 */
using System;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects
{
  [DataContract]
  public class DOCustomFieldValue : DOBase, IDataErrorInfo
  {
    #region Property :: Value

    public static readonly PropertyChangedEventArgs _valueEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.Value);
    private string _value;
    [DataMember]
    public virtual string Value
    {
      get
      {
        return _value;
      }

      set
      {
        // The comparison uses the incoming raw text before conversion, and the event fires once,
        // after the converted form is stored.
        if (_value != value)
        {
          _value = value;
          if (_value != null)
          {
            // Parses the text as the field's type and formats the parsed object back, so the
            // stored string is the converter's output rather than the raw input.
            _value = ObjectValueTypeConverter.ConvertToString(ObjectValueTypeConverter.GetObjectFromString(_value.ToString(), CustomField.GetFieldType()));
          }
          NotifyPropertyChanged(_valueEventArgs);
        }
      }
    }

    #endregion
    #region Property :: CustomField

    public static readonly PropertyChangedEventArgs _customFieldEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.CustomField);
    private DOCustomField _customField;
    [DataMember]
    public virtual DOCustomField CustomField
    {
      get
      {
        return _customField;
      }

      set
      {
        if (_customField != value)
        {
          _customField = value;
          NotifyPropertyChanged(_customFieldEventArgs);
        }
      }
    }

    #endregion
    #region Property :: CustomFieldID

    public static readonly PropertyChangedEventArgs _customFieldIDEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.CustomFieldID);
    private int _customFieldID;
    [DataMember]
    public virtual int CustomFieldID
    {
      get
      {
        return _customFieldID;
      }

      set
      {
        if (_customFieldID != value)
        {
          _customFieldID = value;
          NotifyPropertyChanged(_customFieldIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: EntityID

    public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.EntityID);
    private int _entityID;
    [DataMember]
    public virtual int EntityID
    {
      get
      {
        return _entityID;
      }

      set
      {
        if (_entityID != value)
        {
          _entityID = value;
          NotifyPropertyChanged(_entityIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: FixedAssetTypeID

    public static readonly PropertyChangedEventArgs _fixedAssetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.FixedAssetTypeID);
    private int _fixedAssetTypeID;
    [DataMember]
    public virtual int FixedAssetTypeID
    {
      get
      {
        return _fixedAssetTypeID;
      }

      set
      {
        if (_fixedAssetTypeID != value)
        {
          _fixedAssetTypeID = value;
          NotifyPropertyChanged(_fixedAssetTypeIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: Module

    public static readonly PropertyChangedEventArgs _moduleEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.Entity);
    private MellelixEntity _entity;
    [DataMember]
    public virtual MellelixEntity Entity
    {
      get
      {
        return _entity;
      }

      set
      {
        if (_entity != value)
        {
          _entity = value;
          NotifyPropertyChanged(_moduleEventArgs);
        }
      }
    }

    #endregion
    #region Property :: CustomFieldValueID

    public static readonly PropertyChangedEventArgs _customFieldValueIDEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.CustomFieldValueID);
    private int _customFieldValueID;
    [DataMember]
    public virtual int CustomFieldValueID
    {
      get
      {
        return _customFieldValueID;
      }

      set
      {
        if (_customFieldValueID != value)
        {
          _customFieldValueID = value;
          NotifyPropertyChanged(_customFieldValueIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: IsValid

    public static readonly PropertyChangedEventArgs _isValidEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.IsValid);
    /// <summary>
    /// Although serialized, IsValid is rewritten by every indexer call, so it reflects only the
    /// most recent validation query.
    /// </summary>
    private bool _isValid;
    [DataMember]
    public virtual bool IsValid
    {
      get
      {
        return _isValid;
      }

      set
      {
        if (_isValid != value)
        {
          _isValid = value;
          NotifyPropertyChanged(_isValidEventArgs);
        }
      }
    }

    #endregion
    #region Property :: ValueObj

    public static readonly PropertyChangedEventArgs _valueObjEventArgs = InfObservableHelper.CreateArgs<DOCustomFieldValue>(x => x.ValueObj);
    private Object _valueObj;
    /// <summary>
    /// Has no DataMember attribute, so under the DataContract this typed view is not serialized and
    /// only the Value string travels.
    /// </summary>
    public virtual Object ValueObj
    {
      get
      {
        // Recomputed from Value on every read, overwriting whatever the setter stored. A null
        // Value throws here because ToString is called on it, which is why the Date check in the
        // indexer tests Value for null before touching ValueObj.
        _valueObj = ObjectValueTypeConverter.GetObjectFromString(Value.ToString(), CustomField.GetFieldType());
        return _valueObj;
      }

      set
      {
        if (_valueObj != value)
        {
          _valueObj = value;
          NotifyPropertyChanged(_valueObjEventArgs);
        }
      }
    }

    #endregion

    #region Interface :: IDataErrorInfo

    public  virtual string Error
    {
      // The object-level error reuses the Value column check, so the only error the object can
      // report concerns Value.
      get { return this["Value"]; }
    }

    public virtual string this[string columnName]
    {
      get
      {
        // Reset first, so a field that passes, or any other column name, leaves IsValid true.
        IsValid = true;
        string returnValue = null;
        // Non-required fields, a null CustomField, and any field type other than Text or Date pass
        // with a null result.
        if (columnName == "Value" && CustomField != null && CustomField.IsRequired)
        {
          if (CustomField.FieldType == CustomFieldType.Text)
          {
            // Null, empty and whitespace-only text all fail; for example, "  " is treated as
            // missing.
            if (string.IsNullOrWhiteSpace(Value))
            {
              returnValue = GetErrorDescription();
              IsValid = false;
            }
          }
          else if (CustomField.FieldType == CustomFieldType.Date)
          {
            // A Value never set, and dates on or outside the global minimum and maximum bounds,
            // count as missing; both ends are excluded.
            if (Value == null || ((DateTime)ValueObj <= GlobalConstants.MinimumDate || (DateTime)ValueObj >= GlobalConstants.MaximumDate))
            {
              returnValue = GetErrorDescription();
              IsValid = false;
            }
          }
        }
        return returnValue;
      }
    }

    #endregion

    #region Method :: Error

    /// <summary>
    /// Falls back to a fixed message when the field's own ErrorDescription is null, empty or
    /// whitespace. It reads CustomField without a null check, and the indexer only calls it after
    /// confirming CustomField is non-null.
    /// </summary>
    private string GetErrorDescription()
    {
      string errorDescription = "Custom field is required";
      if (!string.IsNullOrWhiteSpace(CustomField.ErrorDescription))
      {
        errorDescription = CustomField.ErrorDescription;
      }
      return errorDescription;
    }
    
    #endregion
  }
}
