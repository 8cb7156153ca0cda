/*
 * Serializable country data object holding an integer ID, a name and an area code, each a virtual
 * property that stores the value and raises PropertyChanged through DOBase only when it actually
 * changes.
 */
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects
{
  [DataContract]
  public class DOCountry : DOBase
  {
    #region Property :: CountryID

    public static readonly PropertyChangedEventArgs _countryIDEventArgs = InfObservableHelper.CreateArgs<DOCountry>(x => x.CountryID);
    private int _countryID;
    [DataMember]
    public virtual int CountryID
    {
      get
      {
        return _countryID;
      }

      set
      {
        // Equal integers skip both the assignment and the notification, so re-setting the same ID
        // raises no event.
        if (_countryID != value)
        {
          _countryID = value;
          NotifyPropertyChanged(_countryIDEventArgs);
        }
      }
    }

    #endregion
    #region Property :: Name

    public static readonly PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOCountry>(x => x.Name);
    private string _name;
    [DataMember]
    public virtual string Name
    {
      get
      {
        return _name;
      }

      set
      {
        // String inequality compares text, not references, so assigning equal text held in another
        // instance raises no notification, while going from null to an empty string does count as
        // a change.
        if (_name != value)
        {
          _name = value;
          NotifyPropertyChanged(_nameEventArgs);
        }
      }
    }

    #endregion
    #region Property :: AreaCode

    public static readonly PropertyChangedEventArgs _areaCodeEventArgs = InfObservableHelper.CreateArgs<DOCountry>(x => x.AreaCode);
    private string _areaCode;
    [DataMember]
    public virtual string AreaCode
    {
      get
      {
        return _areaCode;
      }

      set
      {
        if (_areaCode != value)
        {
          _areaCode = value;
          NotifyPropertyChanged(_areaCodeEventArgs);
        }
      }
    }

    #endregion
  }
}
