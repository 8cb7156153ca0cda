/*
 * Abstract serialized base for user-editable lookup values, pairing an integer LookupID with a
 * Collection number, a description, an IsSystem flag and two free-text custom fields. Every setter
 * follows the same pattern: compare with the stored value, store, then raise PropertyChanged
 * through DOBase with a static arguments instance, so unchanged assignments are silent.
 * DOLookupInternal extends it with a Member number.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
  /// <summary>
  /// Look up asset who's value can be changed by user.
  /// This data object applies to internal and external look ups. External look ups have
  /// collection ID instead of having single ID per type.
  /// Values can be named or renamed by user but won't be able to remove if 
  /// <see cref="IsSystem"/> is True.
  /// </summary>
  [DataContract]
  public abstract class DOLookupBase : DOBase
  {
    #region Property :: LookupID

    /// <summary>
    /// One static instance per property serves every lookup object and is reused for each
    /// notification.
    /// </summary>
    public static readonly PropertyChangedEventArgs _LookupIDEventArgs = InfObservableHelper.CreateArgs<DOLookupBase>(x => x.LookupID);
    private int _LookupID;
    [DataMember]
    public virtual int LookupID
    {
      get
      {
        return _LookupID;
      }

      set
      {
        // Assigning the current ID neither stores nor notifies.
        if (_LookupID != value)
        {
          _LookupID = value;
          NotifyPropertyChanged(_LookupIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: Collection

    public static readonly PropertyChangedEventArgs _collectionEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.Collection);
    /// <summary>
    /// Defaults to 0 until set; no range is checked here.
    /// </summary>
    private int _collection;
    [DataMember]
    public virtual int Collection
    {
      get
      {
        return _collection;
      }

      set
      {
        if (_collection != value)
        {
          _collection = value;
          NotifyPropertyChanged(_collectionEventArgs);
        }
      }
    }

    #endregion
    #region Property :: Description

    public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.Description);
    private string _description;
    [DataMember]
    public virtual string Description
    {
      get
      {
        return _description;
      }

      set
      {
        // Null and empty are distinct, so changing a null Description to "" raises a change
        // notification.
        if (_description != value)
        {
          _description = value;
          NotifyPropertyChanged(_descriptionEventArgs);
        }
      }
    }

    #endregion
    #region Property :: IsSystem

    public static readonly PropertyChangedEventArgs _isSystemEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.IsSystem);
    private bool _isSystem;
    /// <summary>
    /// Only stored and serialized here; nothing in this class checks it before any removal.
    /// </summary>
    [DataMember]
    public virtual bool IsSystem
    {
      get
      {
        return _isSystem;
      }

      set
      {
        if (_isSystem != value)
        {
          _isSystem = value;
          NotifyPropertyChanged(_isSystemEventArgs);
        }
      }
    }

    #endregion
    #region Property :: CustomField1

    public static readonly PropertyChangedEventArgs _customField1EventArgs = InfObservableHelper.CreateArgs<DOLookupBase>(x => x.CustomField1);
    /// <summary>
    /// CustomField1 and CustomField2 are plain strings with no type conversion or validation,
    /// unlike DOCustomFieldValue, and equal text raises no event.
    /// </summary>
    private string _customField1;
    [DataMember]
    public virtual string CustomField1
    {
      get
      {
        return _customField1;
      }

      set
      {
        if (_customField1 != value)
        {
          _customField1 = value;
          NotifyPropertyChanged(_customField1EventArgs);
        }
      }
    }

    #endregion
    #region Property :: CustomField2

    public static readonly PropertyChangedEventArgs _customField2EventArgs = InfObservableHelper.CreateArgs<DOLookupBase>(x => x.CustomField2);
    private string _customField2;
    [DataMember]
    public virtual string CustomField2
    {
      get
      {
        return _customField2;
      }

      set
      {
        if (_customField2 != value)
        {
          _customField2 = value;
          NotifyPropertyChanged(_customField2EventArgs);
        }
      }
    }

    #endregion
  }
}
