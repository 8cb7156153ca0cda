/*
 * Abstract base data object that gives each derived asset type a serialized integer AssetID and a
 * list of notes. Each property raises a change notification through DOBase only when the new value
 * differs from the stored one.
 */
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects
{
  /// <summary>
  /// Asset data object represent asset data entity.
  /// All valid assets must inherit this object. For example: FixAssets, Projects, Contacts etc.
  /// </summary>
  [DataContract]
  public abstract class DOAsset : DOBase
  {
    #region Property :: AssetID

    /// <summary>
    /// One static arguments instance is shared by all assets and reused on every AssetID change
    /// notification.
    /// </summary>
    public static readonly System.ComponentModel.PropertyChangedEventArgs _assetIDEventArgs = InfObservableHelper.CreateArgs<DOAsset>(x => x.AssetID);
    private int _assetID;
    [DataMember]
    public virtual int AssetID
    {
      get
      {
        return _assetID;
      }

      set
      {
        if (_assetID != value)
        {
          _assetID = value;
          NotifyPropertyChanged(_assetIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: Notes

    public static readonly System.ComponentModel.PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOAsset>(x => x.Notes);
    /// <summary>
    /// Starts as an empty list, so Notes is non-null on construction. The setter compares
    /// references, so swapping in another list notifies but adding or removing items does not.
    /// </summary>
    private IList<DONoteValue> _notes = new List<DONoteValue>();
    [DataMember]
    public virtual IList<DONoteValue> Notes
    {
      get
      {
        return _notes;
      }

      set
      {
        if (_notes != value)
        {
          _notes = value;
          NotifyPropertyChanged(_notesEventArgs);
        }
      }
    }

    #endregion
  }
}
