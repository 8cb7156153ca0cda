/*
 * Concrete lookup that adds an integer Member to the inherited lookup fields, serialized and
 * raising PropertyChanged through DOBase only when the number changes.
 */
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
  [DataContract]
  public class DOLookupInternal : DOLookupBase
  {
    #region Property :: Member

    public static readonly System.ComponentModel.PropertyChangedEventArgs _memberEventArgs = InfObservableHelper.CreateArgs<DOLookupInternal>(x => x.Member);
    private int _member;
    [DataMember]
    public virtual int Member
    {
      get
      {
        return _member;
      }

      set
      {
        // Member defaults to 0, and no range check is applied.
        if (_member != value)
        {
          _member = value;
          NotifyPropertyChanged(_memberEventArgs);
        }
      }
    }
    #endregion
  }
}
