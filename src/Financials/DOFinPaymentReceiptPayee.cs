using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Mellelix.DataObjects.Helpers;

using Mellelix.DataObjects;
using Mellelix.DataObjects.Financials;

namespace Mellelix.DataObjects.Financials
{
  /// <summary>
  /// Carries one payee on a cash payment or receipt together with the bank details and the payment
  /// or receipt records that belong to it.
  /// </summary>
  public class DOFinPaymentReceiptPayee : DOBase
  {
    public DOFinPaymentReceiptPayee()
    {
    }

    #region PaymentReceiptPayeeID (int)

    private int _paymentReceiptPayeeID;
    /// <summary>
    /// Built once per type so each change raises the same shared args object instead of allocating
    /// one per assignment.
    /// </summary>
    public static readonly PropertyChangedEventArgs _paymentReceiptPayeeIDEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.PaymentReceiptPayeeID);
    /// <summary>
    ///   Sets and gets the PaymentReceiptPayeeID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int PaymentReceiptPayeeID
    {
      get
      {
        return _paymentReceiptPayeeID;
      }
      set
      {
        // Assigning the current value is a no-op, so rebinding the same value never raises
        // PropertyChanged.
        if (_paymentReceiptPayeeID == value)
        {
          return;
        }
        _paymentReceiptPayeeID = value;
        NotifyPropertyChanged(_paymentReceiptPayeeIDEventArgs);
      }
    }

    #endregion

    #region PayeeName (string)

    private string _payeeName;
    public static readonly PropertyChangedEventArgs _payeeNameEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.PayeeName);
    /// <summary>
    ///   Sets and gets the PayeeName property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual string PayeeName
    {
      get
      {
        return _payeeName;
      }
      set
      {
        // String equality here compares contents, so setting an equal string from another source
        // raises no event; null and empty count as different.
        if (_payeeName == value)
        {
          return;
        }
        _payeeName = value;
        NotifyPropertyChanged(_payeeNameEventArgs);
      }
    }

    #endregion

    #region Notes (string)

    private string _notes;
    public static readonly PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.Notes);
    /// <summary>
    ///   Sets and gets the Notes property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual string Notes
    {
      get
      {
        return _notes;
      }
      set
      {
        if (_notes == value)
        {
          return;
        }
        _notes = value;
        NotifyPropertyChanged(_notesEventArgs);
      }
    }

    #endregion

    #region Bank (string)

    private string _bank;
    public static readonly PropertyChangedEventArgs _bankEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.Bank);
    /// <summary>
    ///   Sets and gets the Bank property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual string Bank
    {
      get
      {
        return _bank;
      }
      set
      {
        if (_bank == value)
        {
          return;
        }
        _bank = value;
        NotifyPropertyChanged(_bankEventArgs);
      }
    }

    #endregion

    #region Branch (string)

    private string _branch;
    public static readonly PropertyChangedEventArgs _branchEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.Branch);
    /// <summary>
    ///   Sets and gets the Branch property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual string Branch
    {
      get
      {
        return _branch;
      }
      set
      {
        if (_branch == value)
        {
          return;
        }
        _branch = value;
        NotifyPropertyChanged(_branchEventArgs);
      }
    }

    #endregion

    #region Amount (decimal)

    /// <summary>
    /// Decimal equality ignores trailing zeros, so replacing 10.0 with 10.00 raises no change event
    /// and keeps the stored scale.
    /// </summary>
    private decimal _amount;
    public static readonly PropertyChangedEventArgs _amountEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.Amount);
    /// <summary>
    ///   Sets and gets the Amount property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual decimal Amount
    {
      get
      {
        return _amount;
      }
      set
      {
        if (_amount == value)
        {
          return;
        }
        _amount = value;
        NotifyPropertyChanged(_amountEventArgs);
      }
    }

    #endregion

    #region PaymentMethodLookupID (int)

    private int _paymentMethodLookupID;
    public static readonly PropertyChangedEventArgs _paymentMethodLookupIDEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.PaymentMethodLookupID);
    /// <summary>
    ///   Sets and gets the PaymentMethodLookupID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int PaymentMethodLookupID
    {
      get
      {
        return _paymentMethodLookupID;
      }
      set
      {
        if (_paymentMethodLookupID == value)
        {
          return;
        }
        _paymentMethodLookupID = value;
        NotifyPropertyChanged(_paymentMethodLookupIDEventArgs);
      }
    }

    #endregion

    #region Reference (string)

    private string _reference;
    public static readonly PropertyChangedEventArgs _referenceEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.Reference);
    /// <summary>
    ///   Sets and gets the Reference property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual string Reference
    {
      get
      {
        return _reference;
      }
      set
      {
        if (_reference == value)
        {
          return;
        }
        _reference = value;
        NotifyPropertyChanged(_referenceEventArgs);
      }
    }

    #endregion

    #region IsPayment (bool)

    /// <summary>
    /// Tells a payment from a receipt; defaults to false, so a new instance reads as a receipt
    /// until set.
    /// </summary>
    private bool _isPayment;
    public static readonly PropertyChangedEventArgs _isPaymentEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.IsPayment);
    /// <summary>
    ///   Sets and gets the IsPayment property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual bool IsPayment
    {
      get
      {
        return _isPayment;
      }
      set
      {
        if (_isPayment == value)
        {
          return;
        }
        _isPayment = value;
        NotifyPropertyChanged(_isPaymentEventArgs);
      }
    }

    #endregion

    #region GLBankAccountID (int)

    /// <summary>
    /// The field name differs from the property name; the args are built from the property
    /// expression, so listeners see GLBankAccountID.
    /// </summary>
    private int _bankAccountID;
    public static readonly PropertyChangedEventArgs _bankAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.GLBankAccountID);
    /// <summary>
    ///   Sets and gets the GLBankAccountID property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual int GLBankAccountID
    {
      get
      {
        return _bankAccountID;
      }
      set
      {
        if (_bankAccountID == value)
        {
          return;
        }
        _bankAccountID = value;
        NotifyPropertyChanged(_bankAccountIDEventArgs);
      }
    }

    #endregion

    #region PaymentsReceipts (IList<DOFinPaymentReceipt>)

    /// <summary>
    /// Starts as an empty list so callers can add items without a null check; adding to or removing
    /// from this list raises no event.
    /// </summary>
    private IList<DOFinPaymentReceipt> _paymentReceipts = new List<DOFinPaymentReceipt>();
    public static readonly PropertyChangedEventArgs _paymentReceiptsEventArgs = InfObservableHelper.CreateArgs<DOFinPaymentReceiptPayee>(x => x.PaymentsReceipts);
    /// <summary>
    ///   Sets and gets the PaymentsReceipts property
    ///   Changes to that property's value raise the PropertyChanged event. 
    /// </summary>
    [DataMember]
    public virtual IList<DOFinPaymentReceipt> PaymentsReceipts
    {
      get
      {
        return _paymentReceipts;
      }
      set
      {
        // Compares references only, so assigning a different list with the same items still raises
        // the event.
        if (_paymentReceipts == value)
        {
          return;
        }
        _paymentReceipts = value;
        NotifyPropertyChanged(_paymentReceiptsEventArgs);
      }
    }

    #endregion

  }
}
