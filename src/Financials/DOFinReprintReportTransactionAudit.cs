using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials
{
  /// <summary>
  /// Opted into DataContract serialization, so only members marked DataMember are sent.
  /// </summary>
  [DataContract]
  public class DOFinReprintReportTransactionAudit : DOBase
  {
    /// <summary>
    /// Every field starts at zero; the setters treat zero like any other value.
    /// </summary>
    public DOFinReprintReportTransactionAudit()
    {
    }

    #region FinReprintReportTransactionAuditID (int)

    private int _finReprintReportTransactionAuditID;
    /// <summary>
    /// Shared static args, created once from the property expression so the name stays in step with
    /// a rename.
    /// </summary>
    public static readonly PropertyChangedEventArgs _finReprintReportTransactionAuditIDEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReportTransactionAudit>(x => x.FinReprintReportTransactionAuditID);
    /// <summary>
    ///   Sets and gets the FinReprintReportTransactionAuditID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int FinReprintReportTransactionAuditID
    {
      get
      {
        return _finReprintReportTransactionAuditID;
      }
      set
      {
        // Skips the event when the value is unchanged, which keeps rebinding from marking the
        // record as changed.
        if (_finReprintReportTransactionAuditID == value)
        {
          return;
        }
        _finReprintReportTransactionAuditID = value;
        NotifyPropertyChanged(_finReprintReportTransactionAuditIDEventArgs);
      }
    }

    #endregion

    #region ReprintReportID (int)

    private int _reprintReportID;
    public static readonly PropertyChangedEventArgs _reprintReportIDEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReportTransactionAudit>(x => x.ReprintReportID);
    /// <summary>
    ///   Sets and gets the ReprintReportID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int ReprintReportID
    {
      get
      {
        return _reprintReportID;
      }
      set
      {
        if (_reprintReportID == value)
        {
          return;
        }
        _reprintReportID = value;
        NotifyPropertyChanged(_reprintReportIDEventArgs);
      }
    }

    #endregion

    #region ProcessedTranAuditNum (int)

    /// <summary>
    /// Set and raised the same way as the other members; nothing here checks it against
    /// ProcessedTranImportRuleID.
    /// </summary>
    private int _processedTranAuditNum;
    public static readonly PropertyChangedEventArgs _processedTranAuditNumEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReportTransactionAudit>(x => x.ProcessedTranAuditNum);
    /// <summary>
    ///   Sets and gets the ProcessedTranAuditNum property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int ProcessedTranAuditNum
    {
      get
      {
        return _processedTranAuditNum;
      }
      set
      {
        if (_processedTranAuditNum == value)
        {
          return;
        }
        _processedTranAuditNum = value;
        NotifyPropertyChanged(_processedTranAuditNumEventArgs);
      }
    }

    #endregion

    #region ProcessedTranImportRuleID (int)

    private int _processedTranImportRuleID;
    public static readonly PropertyChangedEventArgs _processedTranImportRuleIDEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReportTransactionAudit>(x => x.ProcessedTranImportRuleID);
    /// <summary>
    ///   Sets and gets the ProcessedTranImportRuleID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int ProcessedTranImportRuleID
    {
      get
      {
        return _processedTranImportRuleID;
      }
      set
      {
        if (_processedTranImportRuleID == value)
        {
          return;
        }
        _processedTranImportRuleID = value;
        NotifyPropertyChanged(_processedTranImportRuleIDEventArgs);
      }
    }

    #endregion

  }
}
