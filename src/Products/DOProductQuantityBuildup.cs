using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
  [DataContract]
  public class DOProductQuantityBuildup : DOBase
  {
    /// <summary>
    /// All members start at zero until set.
    /// </summary>
    public DOProductQuantityBuildup()
    {
    }

    #region QuantityBuildupID (int)

    /// <summary>
    /// Each property raises its change through the shared args built once for the type.
    /// </summary>
    private int _quantityBuildupID;
    public static readonly PropertyChangedEventArgs _quantityBuildupIDEventArgs = InfObservableHelper.CreateArgs<DOProductQuantityBuildup>(x => x.QuantityBuildupID);
    /// <summary>
    ///   Sets and gets the QuantityBuildupID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int QuantityBuildupID
    {
      get
      {
        return _quantityBuildupID;
      }
      set
      {
        if (_quantityBuildupID == value)
        {
          return;
        }
        _quantityBuildupID = value;
        NotifyPropertyChanged(_quantityBuildupIDEventArgs);
      }
    }

    #endregion

    #region ProductTransactionLineID (int)

    private int _productTransactionLineID;
    public static readonly PropertyChangedEventArgs _productTransactionLineIDEventArgs = InfObservableHelper.CreateArgs<DOProductQuantityBuildup>(x => x.ProductTransactionLineID);
    /// <summary>
    ///   Sets and gets the ProductTransactionLineID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int ProductTransactionLineID
    {
      get
      {
        return _productTransactionLineID;
      }
      set
      {
        if (_productTransactionLineID == value)
        {
          return;
        }
        _productTransactionLineID = value;
        NotifyPropertyChanged(_productTransactionLineIDEventArgs);
      }
    }

    #endregion

    #region Quantity (decimal)

    /// <summary>
    /// Quantity and Units are set on their own; nothing here keeps one consistent with the other.
    /// </summary>
    private decimal _quantity;
    public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOProductQuantityBuildup>(x => x.Quantity);
    /// <summary>
    ///   Sets and gets the Quantity property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual decimal Quantity
    {
      get
      {
        return _quantity;
      }
      set
      {
        // Decimal compare treats 1.0 and 1.00 as equal, so such an assignment leaves the old value
        // and raises nothing.
        if (_quantity == value)
        {
          return;
        }
        _quantity = value;
        NotifyPropertyChanged(_quantityEventArgs);
      }
    }

    #endregion

    #region Units (decimal)

    private decimal _units;
    public static readonly PropertyChangedEventArgs _unitsEventArgs = InfObservableHelper.CreateArgs<DOProductQuantityBuildup>(x => x.Units);
    /// <summary>
    ///   Sets and gets the Units property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual decimal Units
    {
      get
      {
        return _units;
      }
      set
      {
        if (_units == value)
        {
          return;
        }
        _units = value;
        NotifyPropertyChanged(_unitsEventArgs);
      }
    }

    #endregion

  }
}
