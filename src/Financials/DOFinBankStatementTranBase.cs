/*
 * Holds one bank statement transaction line as an observable object that data contract
 * serialization can carry. Most setters ignore an unchanged value and raise a change notification
 * through NotifyPropertyChanged, using a static event argument built once per property. The Debit,
 * Credit, Quantity and UnitPrice setters call one another through CalcUnitPrice and
 * CalculateAmount, so setting any one of them recalculates the others, and the equality guards
 * stop that round trip. A line can carry split child lines in Children, which receive date
 * changes, and HasChildren is worked out from that list. Several getters fill in defaults on first
 * read: from the linked GL account, or 1 for an unset exchange rate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials
{
  /// <summary>
  /// Only members marked DataMember are serialized, so ExchangeRateUser is not sent and is rebuilt
  /// from EnteredExchangeRate on the other side.
  /// </summary>
  [DataContract]
  public class DOFinBankStatementTranBase : DOBase
  {
    #region Fields and event args
    private int _bankStatementTranID;
    /// <summary>
    /// Each property has one static event argument object, built once by CreateArgs from a lambda
    /// naming the property. Every instance and every notification reuses it, so no argument is
    /// allocated per change.
    /// </summary>
    public static readonly PropertyChangedEventArgs _bankStatementTranIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.BankStatementTranID);

    private int _gLBankAccountID;
    public static readonly PropertyChangedEventArgs _gLBankAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.GLBankAccountID);

    private int _parentStatementTranID;
    public static readonly PropertyChangedEventArgs _parentStatementTranIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ParentStatementTranID);

    private int _transactionGLAccountID;
    public static readonly PropertyChangedEventArgs _transactionGLAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TransactionGLAccountID);

    private int _branchID;
    public static readonly PropertyChangedEventArgs _branchIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.BranchID);

    private DateTime _transactionDate;
    public static readonly PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TransactionDate);

    private string _reference;
    public static readonly PropertyChangedEventArgs _referenceEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Reference);

    private string _code;
    public static readonly PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Code);

    private string _particulars;
    public static readonly PropertyChangedEventArgs _particularsEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Particulars);

    private string _description;
    public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Description);

    /// <summary>
    /// Starts at 1 rather than 0 so CalcUnitPrice can divide by it straight away. A new line with
    /// Debit 80 gets UnitPrice 80 rather than leaving the unit price untouched.
    /// </summary>
    private int _quantity = 1;
    public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Quantity);

    private double _unitPrice;
    public static readonly PropertyChangedEventArgs _unitPriceEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.UnitPrice);

    private bool _isReconciled;
    public static readonly PropertyChangedEventArgs _isReconciledEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.IsReconciled);

    private DateTime _reconciledDate;
    public static readonly PropertyChangedEventArgs _reconciledDateEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ReconciledDate);

    private double _debit;
    public static readonly PropertyChangedEventArgs _debitEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Debit);

    private double _credit;
    public static readonly PropertyChangedEventArgs _creditEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Credit);

    private bool _isPosted;
    public static readonly PropertyChangedEventArgs _isPostedEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.IsPosted);

    private DateTime _postedDate;
    public static readonly PropertyChangedEventArgs _postedDateEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.PostedDate);

    private string _payee;
    public static readonly PropertyChangedEventArgs _payeeEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Payee);

    private string _chequeNumber;
    public static readonly PropertyChangedEventArgs _chequeNumberEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ChequeNumber);

    private DateTime _closedDate;
    public static readonly PropertyChangedEventArgs _closedDateEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ClosedDate);

    private int _recAuditNum;

    private int _tranAuditNum;
    public static readonly PropertyChangedEventArgs _tranAuditNumEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TranAuditNum);

    private int _transReversalParentAuditNum;
    public static readonly PropertyChangedEventArgs _transReversalParentAuditNumEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TransReversalParentAuditNum);

    private int _transReversalChildAuditNum;
    public static readonly PropertyChangedEventArgs _transReversalChildAuditNumEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TransReversalChildAuditNum);

    private int _taxGroupID;
    public static readonly PropertyChangedEventArgs _taxGroupIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TaxGroupID);

    private int _taxRegionID;
    public static readonly PropertyChangedEventArgs _taxRegionIDEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TaxRegionID);

    private double _exchangeRate;
    public static readonly PropertyChangedEventArgs _exchangeRateEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ExchangeRate);

    private double _enteredExchangeRate;
    public static readonly PropertyChangedEventArgs _enteredExchangeRateEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.EnteredExchangeRate);

    private string _notes;
    public static readonly PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Notes);

    /// <summary>
    /// Source and BankStatementReference start as the text "None" rather than null, so readers of a
    /// fresh line get a non-null string.
    /// </summary>
    private string _source = "None";
    public static readonly PropertyChangedEventArgs _sourceEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Source);

    private string _bankStatementReference = "None";
    public static readonly PropertyChangedEventArgs _bankStatementReferenceEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.BankStatementReference);

    private string _detail2 = string.Empty;
    public static readonly PropertyChangedEventArgs _detail2EventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Detail2);

    private DOLookupExternal _branch;
    public static readonly PropertyChangedEventArgs _branchEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Branch);

    private DOFinAccountGL _transactionGlAccount;
    public static readonly PropertyChangedEventArgs _transactionGlAccountEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TransactionGLAccount);

    private DOFinAccountGL _glBankAccount;
    public static readonly PropertyChangedEventArgs _glBankAccountEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.GLBankAccount);

    /// <summary>
    /// Written by the HasChildren getter on every read, so it mirrors the Children list rather than
    /// holding an independent flag.
    /// </summary>
    private bool _hasChildren;
    public static readonly PropertyChangedEventArgs _hasChildrenEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.HasChildren);

    private List<DOFinBankStatementTran> _children;
    public static readonly PropertyChangedEventArgs _childrenEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.Children);

    private string _imageForIsEditable;
    public static readonly PropertyChangedEventArgs _imageForIsEditableEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ImageForIsEditable);

    private DOFinTaxRegion _taxRegion;
    public static readonly PropertyChangedEventArgs _taxRegionEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TaxRegion);

    private TaxModeType _taxMode;
    public static readonly PropertyChangedEventArgs _taxModeEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.TaxMode);

    private bool _isRounding;
    public static readonly PropertyChangedEventArgs _isRoundingEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.IsRounding);

    /// <summary>
    /// Has no backing field because ExchangeRateUser reads and writes EnteredExchangeRate. The
    /// argument is raised from EnteredExchangeRate's setter as well as its own.
    /// </summary>
    public static readonly PropertyChangedEventArgs _exchangeRateUserEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.ExchangeRateUser);

    private bool _isSplitArchive;
    public static readonly PropertyChangedEventArgs _isSplitArchiveEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.IsSplitArchive);

    /// <summary>
    /// Raised when TransactionGLAccount changes, since the display name is worked out from that
    /// account on each read.
    /// </summary>
    public static readonly PropertyChangedEventArgs _accountNameDissectionDisplayEventArgs = InfObservableHelper.CreateArgs<DOFinBankStatementTranBase>(x => x.AccountNameDissectionDisplay);
    #endregion

    #region Ctor
    public DOFinBankStatementTranBase()
    {
      // Gives every new line an empty list to add split children to. HasChildren and the date
      // propagation also cope with a null list, should one be assigned later.
      Children = new List<DOFinBankStatementTran>();
    }
    #endregion

    #region Definitions
    #region BankStatementTranID
    [DataMember]
    public virtual int BankStatementTranID
    {
      get { return _bankStatementTranID; }
      set
      {
        // This early return on an equal value is repeated in each setter. It keeps listeners from
        // seeing no-op changes and ends the Debit, Credit, UnitPrice and Quantity recalculation
        // once the values settle.
        if (_bankStatementTranID == value)
        {
          return;
        }

        _bankStatementTranID = value;

        NotifyPropertyChanged(_bankStatementTranIDEventArgs);
      }
    }
    #endregion

    #region GLBankAccountID
    [DataMember]
    public virtual int GLBankAccountID
    {
      get { return _gLBankAccountID; }
      set
      {
        if (_gLBankAccountID == value)
        {
          return;
        }

        _gLBankAccountID = value;

        NotifyPropertyChanged(_gLBankAccountIDEventArgs);
      }
    }
    #endregion

    #region ParentStatementTranID
    [DataMember]
    public virtual int ParentStatementTranID
    {
      get { return _parentStatementTranID; }
      set
      {
        if (_parentStatementTranID == value)
        {
          return;
        }

        _parentStatementTranID = value;

        NotifyPropertyChanged(_parentStatementTranIDEventArgs);
      }
    }
    #endregion

    #region TransactionGLAccountID
    [DataMember]
    public virtual int TransactionGLAccountID
    {
      get { return _transactionGLAccountID; }
      set
      {
        if (_transactionGLAccountID == value)
        {
          return;
        }

        _transactionGLAccountID = value;

        NotifyPropertyChanged(_transactionGLAccountIDEventArgs);
      }
    }
    #endregion

    #region BranchID
    [DataMember]
    public virtual int BranchID
    {
      get { return _branchID; }
      set
      {
        if (_branchID == value)
        {
          return;
        }

        _branchID = value;

        NotifyPropertyChanged(_branchIDEventArgs);
      }
    }
    #endregion

    #region TransactionDate
    [DataMember]
    public virtual DateTime TransactionDate
    {
      get { return _transactionDate; }
      set
      {
        if (_transactionDate == value)
        {
          return;
        }

        _transactionDate = value;

        // Split children must share the parent's date. Each child's own setter repeats this step,
        // so the date reaches deeper levels too, and children already on that date return early.
        if (HasChildren)
        {
          foreach (DOFinBankStatementTran child in Children)
          {
            child.TransactionDate = value;
          }
        }

        NotifyPropertyChanged(_transactionDateEventArgs);
      }
    }
    #endregion

    #region Reference
    [DataMember]
    public virtual string Reference
    {
      get { return _reference; }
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

    #region Code
    [DataMember]
    public virtual string Code
    {
      get { return _code; }
      set
      {
        if (_code == value)
        {
          return;
        }

        _code = value;

        NotifyPropertyChanged(_codeEventArgs);
      }
    }
    #endregion

    #region Particulars
    [DataMember]
    public virtual string Particulars
    {
      get { return _particulars; }
      set
      {
        if (_particulars == value)
        {
          return;
        }

        _particulars = value;

        NotifyPropertyChanged(_particularsEventArgs);
      }
    }
    #endregion

    #region Description
    [DataMember]
    public virtual string Description
    {
      get
      {
        // Supplies a default description on read: when none has been entered, the linked GL
        // account's name is copied in. A whitespace-only description counts as none.
        if (string.IsNullOrWhiteSpace(_description)
            && TransactionGLAccount != null
            && (!string.IsNullOrEmpty(TransactionGLAccount.Name)))
        {
          // Goes through the setter, so the first read that fills the default also raises a
          // Description change notification. Later reads hit the setter's equality guard and raise
          // nothing.
          Description = TransactionGLAccount.Name;
        }
        
        return _description;
      }
      set
      {
        if (_description == value)
        {
          return;
        }

        _description = value;

        NotifyPropertyChanged(_descriptionEventArgs);
      }
    }
    #endregion

    #region Quantity
    [DataMember]
    public virtual int Quantity
    {
      get { return _quantity; }
      set
      {
        if (_quantity == value)
        {
          return;
        }

        _quantity = value;
        // Only one of _credit and _debit is non-zero after their setters run, so their sum is the
        // line amount. With Debit 100 and a new Quantity of 4, UnitPrice becomes 25; UnitPrice's
        // setter then recalculates Debit as 25 × 4 = 100, which equals the stored value and stops.
        CalcUnitPrice(_credit + _debit);

        NotifyPropertyChanged(_quantityEventArgs);
      }
    }
    #endregion

    #region UnitPrice
    [DataMember]
    public virtual double UnitPrice
    {
      get { return _unitPrice; }
      set
      {
        if (_unitPrice == value)
        {
          return;
        }
        _unitPrice = value;
        // Pushes the new unit price back into the amount. For example, UnitPrice 12 with Quantity
        // 3 makes the amount 36, written to whichever side CalculateAmount picks.
        CalculateAmount();

        NotifyPropertyChanged(_unitPriceEventArgs);
      }
    }
    #endregion

    #region IsReconciled
    [DataMember]
    public virtual bool IsReconciled
    {
      get { return _isReconciled; }
      set
      {
        if (_isReconciled == value)
        {
          return;
        }

        _isReconciled = value;

        NotifyPropertyChanged(_isReconciledEventArgs);
      }
    }
    #endregion

    #region ReconciledDate
    [DataMember]
    public virtual DateTime ReconciledDate
    {
      get { return _reconciledDate; }
      set
      {
        if (_reconciledDate == value)
        {
          return;
        }

        _reconciledDate = value;

        NotifyPropertyChanged(_reconciledDateEventArgs);
      }
    }
    #endregion

    #region Debit
    [DataMember]
    public virtual double Debit
    {
      get { return _debit; }
      set
      {
        if (_debit == value)
        {
          return;
        }

        _debit = value;
        // A non-zero amount makes this the debit side. Setting Debit to 0 only stores it: Credit
        // is not cleared and the unit price is not recalculated.
        if (_debit < 0 || _debit > 0)
        {
          // Rounding happens after the equality check, so the check compares the unrounded value.
          // Setting 10.004 over 10.00 passes the check, stores 10.00 and still raises a
          // notification.
          _debit = Math.Round(value, 2);
          // A line is either a debit or a credit, so the opposite side is cleared. Through the
          // Credit setter this only stores 0 and notifies, because a zero credit does not
          // recalculate.
          Credit = 0;
          // With Quantity 2 and Debit 50.126, the debit is stored as 50.13 and UnitPrice becomes
          // 25.065. CalculateAmount then writes 25.065 × 2 back into Debit, where the equality
          // guard or a second rounding to the same value ends the loop.
          CalcUnitPrice(_debit);
        }
        NotifyPropertyChanged(_debitEventArgs);
      }
    }
    #endregion

    #region Credit
    [DataMember]
    public virtual double Credit
    {
      get { return _credit; }
      set
      {
        if (_credit == value)
        {
          return;
        }

        _credit = value;
        if (_credit < 0 || _credit > 0)
        {
          _credit = Math.Round(value, 2);
          // Debit must be zeroed before CalcUnitPrice runs. CalculateAmount writes to Debit
          // whenever Debit is non-zero, so an uncleared debit would receive the recalculated
          // credit amount.
          Debit = 0;
          // With Credit 30 and Quantity 3, UnitPrice becomes 10. CalculateAmount sees a zero Debit
          // and a non-zero total, so it writes 10 × 3 = 30 back into Credit, which matches and
          // stops.
          CalcUnitPrice(_credit);
        }
        NotifyPropertyChanged(_creditEventArgs);
      }
    }
    #endregion

    #region IsPosted
    [DataMember]
    public virtual bool IsPosted
    {
      get { return _isPosted; }
      set
      {
        if (_isPosted == value)
        {
          return;
        }

        _isPosted = value;

        NotifyPropertyChanged(_isPostedEventArgs);
      }
    }
    #endregion

    #region PostedDate
    [DataMember]
    public virtual DateTime PostedDate
    {
      get { return _postedDate; }
      set
      {
        if (_postedDate == value)
        {
          return;
        }

        _postedDate = value;

        NotifyPropertyChanged(_postedDateEventArgs);
      }
    }
    #endregion

    #region Payee
    [DataMember]
    public virtual string Payee
    {
      get { return _payee; }
      set
      {
        if (_payee == value)
        {
          return;
        }

        _payee = value;

        NotifyPropertyChanged(_payeeEventArgs);
      }
    }
    #endregion

    #region ChequeNumber
    [DataMember]
    public virtual string ChequeNumber
    {
      get { return _chequeNumber; }
      set
      {
        if (_chequeNumber == value)
        {
          return;
        }

        _chequeNumber = value;

        NotifyPropertyChanged(_chequeNumberEventArgs);
      }
    }
    #endregion

    #region ClosedDate
    [DataMember]
    public virtual DateTime ClosedDate
    {
      get { return _closedDate; }
      set
      {
        if (_closedDate == value)
        {
          return;
        }

        _closedDate = value;

        NotifyPropertyChanged(_closedDateEventArgs);
      }
    }
    #endregion

    #region RecAuditNum
    [DataMember]
    public virtual int RecAuditNum
    {
      get { return _recAuditNum; }
      set
      {
        if (_recAuditNum == value)
        {
          return;
        }

        _recAuditNum = value;

      }
    }
    #endregion

    #region TranAuditNum
    [DataMember]
    public virtual int TranAuditNum
    {
      get { return _tranAuditNum; }
      set
      {
        if (_tranAuditNum == value)
        {
          return;
        }

        _tranAuditNum = value;

        NotifyPropertyChanged(_tranAuditNumEventArgs);
      }
    }
    #endregion

    #region TransReversalParentAuditNum
    [DataMember]
    public virtual int TransReversalParentAuditNum
    {
      get { return _transReversalParentAuditNum; }
      set
      {
        if (_transReversalParentAuditNum == value)
        {
          return;
        }

        _transReversalParentAuditNum = value;

        NotifyPropertyChanged(_transReversalParentAuditNumEventArgs);
      }
    }
    #endregion

    #region TransReversalChildAuditNum
    [DataMember]
    public virtual int TransReversalChildAuditNum
    {
      get { return _transReversalChildAuditNum; }
      set
      {
        if (_transReversalChildAuditNum == value)
        {
          return;
        }

        _transReversalChildAuditNum = value;

        NotifyPropertyChanged(_transReversalChildAuditNumEventArgs);
      }
    }
    #endregion

    #region TaxGroupID
    [DataMember]
    public virtual int TaxGroupID
    {
      get
      {
        // Falls back to the GL account's default tax group while none is set. The value is stored
        // in the field without a notification, so once taken it stays even if the account is later
        // changed.
        if (_taxGroupID == 0 &&
            TransactionGLAccount != null &&
            TransactionGLAccount.DefaultTaxGroupID > 0)
        {
          _taxGroupID = TransactionGLAccount.DefaultTaxGroupID;
        }
        return _taxGroupID;
      }
      set
      {
        if (_taxGroupID == value)
        {
          return;
        }

        _taxGroupID = value;

        NotifyPropertyChanged(_taxGroupIDEventArgs);
      }
    }
    #endregion

    #region TaxRegionID
    [DataMember]
    public virtual int TaxRegionID
    {
      get { return _taxRegionID; }
      set
      {
        if (_taxRegionID == value)
        {
          return;
        }

        _taxRegionID = value;

        NotifyPropertyChanged(_taxRegionIDEventArgs);
      }
    }
    #endregion

    #region ExchangeRate
    [DataMember]
    public virtual double ExchangeRate
    {
      get
      {
        // An exchange rate of 0 means unset and is read as 1, so amounts multiplied by it are left
        // unchanged rather than zeroed. The 1 is stored without a notification.
        if (_exchangeRate == 0)
        {
          _exchangeRate = 1;
        }
        return _exchangeRate;
      }
      set
      {
        if (_exchangeRate == value)
        {
          return;
        }

        _exchangeRate = value;

        NotifyPropertyChanged(_exchangeRateEventArgs);
      }
    }
    #endregion

    #region EnteredExchangeRate
    [DataMember]
    public virtual double EnteredExchangeRate
    {
      get
      {
        if (_enteredExchangeRate == 0)
        {
          _enteredExchangeRate = 1;
        }
        return _enteredExchangeRate;
      }
      set
      {
        if (_enteredExchangeRate == value)
        {
          return;
        }

        // A zero entered rate is stored as 1, matching the getter. Setting 0 over a stored 1 still
        // passes the equality check and raises both notifications.
        _enteredExchangeRate = (value == 0) ? 1 : value;

        NotifyPropertyChanged(_enteredExchangeRateEventArgs);
        // ExchangeRateUser reads this value, so views bound to it must refresh too.
        NotifyPropertyChanged(_exchangeRateUserEventArgs);
      }
    }
    #endregion

    #region Notes
    [DataMember]
    public virtual string Notes
    {
      get { return _notes; }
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

    #region Source
    [DataMember]
    public virtual string Source
    {
      get { return _source; }
      set
      {
        if (_source == value)
        {
          return;
        }

        _source = value;

        NotifyPropertyChanged(_sourceEventArgs);
      }
    }
    #endregion

    #region BankStatementReference
    [DataMember]
    public virtual string BankStatementReference
    {
      get { return _bankStatementReference; }
      set
      {
        if (_bankStatementReference == value)
        {
          return;
        }

        _bankStatementReference = value;

        NotifyPropertyChanged(_bankStatementReferenceEventArgs);
      }
    }
    #endregion

    #region Detail2
    [DataMember]
    public virtual string Detail2
    {
      get { return _detail2; }
      set
      {
        if (_detail2 == value)
        {
          return;
        }

        _detail2 = value;

        NotifyPropertyChanged(_detail2EventArgs);
      }
    }
    #endregion

    #region Branch

    [DataMember]
    public virtual DOLookupExternal Branch
    {
      get { return _branch; }
      set
      {
        if (ReferenceEquals(_branch, value))
        {
          return;
        }

        _branch = value;

        NotifyPropertyChanged(_branchEventArgs);
      }
    }

    #endregion Branch

    #region TransactionGLAccount

    [DataMember]
    public virtual DOFinAccountGL TransactionGLAccount
    {
      get { return _transactionGlAccount; }
      set
      {
        if (ReferenceEquals(_transactionGlAccount, value))
        {
          return;
        }

        _transactionGlAccount = value;
        if (_transactionGlAccount != null)
        {
          // Keeps the ID in step with the object. Setting null leaves the previous ID in place.
          TransactionGLAccountID = _transactionGlAccount.AccountID;
        }

        NotifyPropertyChanged(_transactionGlAccountEventArgs);
        // Description, TaxGroupID and AccountNameDissectionDisplay all read TransactionGLAccount
        // in their getters, so bound views are told to re-read them.
        NotifyPropertyChanged(_descriptionEventArgs);
        NotifyPropertyChanged(_taxGroupIDEventArgs);
        NotifyPropertyChanged(_accountNameDissectionDisplayEventArgs);
      }
    }

    #endregion TransactionGLAccount

    #region GLBankAccount

    [DataMember]
    public virtual DOFinAccountGL GLBankAccount
    {
      get { return _glBankAccount; }
      set
      {
        if (ReferenceEquals(_glBankAccount, value))
        {
          return;
        }

        _glBankAccount = value;
        if (_glBankAccount != null)
        {
          // Keeps GLBankAccountID in step with the assigned account; a null account leaves the old
          // ID.
          GLBankAccountID = _glBankAccount.AccountID;
        }

        NotifyPropertyChanged(_glBankAccountEventArgs);
      }
    }

    #endregion GLBankAccount

    #region HasChildren
    [DataMember]
    public virtual bool HasChildren
    {
      get
      {
        // The result depends only on Children: a null or empty list gives false. Whatever the
        // setter stored is overwritten on the next read, so the setter mainly serves to raise a
        // notification.
        if (Children == null || Children.Count == 0)
        {
          _hasChildren = false;
        }
        else
        {
          _hasChildren = true;
        }
        return _hasChildren;
      }
      set
      {
        if (_hasChildren == value)
        {
          return;
        }

        _hasChildren = value;

        NotifyPropertyChanged(_hasChildrenEventArgs);
      }
    }
    #endregion

    #region Children
    [DataMember]
    public virtual List<DOFinBankStatementTran> Children
    {
      get { return _children; }
      set
      {
        // Has no equality guard, so assigning even the same list notifies. A null list makes
        // HasChildren false and stops TransactionDate from reaching children.
        _children = value;

        NotifyPropertyChanged(_childrenEventArgs);
      }
    }
    #endregion

    #region ImageForIsEditable
    [DataMember]
    public virtual string ImageForIsEditable
    {
      get { return _imageForIsEditable; }
      set
      {
        if (_imageForIsEditable == value)
        {
          return;
        }

        _imageForIsEditable = value;

        NotifyPropertyChanged(_imageForIsEditableEventArgs);
      }
    }
    #endregion

    #region TaxRegion

    [DataMember]
    public virtual DOFinTaxRegion TaxRegion
    {
      get { return _taxRegion; }
      set
      {
        if (ReferenceEquals(_taxRegion, value))
        {
          return;
        }

        _taxRegion = value;

        NotifyPropertyChanged(_taxRegionEventArgs);
      }
    }

    #endregion TaxRegion

    #region TaxMode

    [DataMember]
    public virtual TaxModeType TaxMode
    {
      get { return _taxMode; }
      set
      {
        if (_taxMode == value)
        {
          return;
        }

        _taxMode = value;

        NotifyPropertyChanged(_taxModeEventArgs);
      }
    }

    #endregion TaxMode

    #region IsRounding

    [DataMember]
    public virtual bool IsRounding
    {
      get { return _isRounding; }
      set
      {
        if (_isRounding == value)
        {
          return;
        }

        _isRounding = value;

        NotifyPropertyChanged(_isRoundingEventArgs);
      }
    }

    #endregion IsRounding

    #region ExchangeRateUser

    /// <summary>
    /// A user-facing view of EnteredExchangeRate. Setting it also sets ExchangeRate to the
    /// reciprocal, for example 0.8 entered gives ExchangeRate 1.25.
    /// </summary>
    public virtual double ExchangeRateUser
    {
      get { return EnteredExchangeRate; }
      set
      {
        EnteredExchangeRate = value;

        // A posted line keeps its ExchangeRate; only the entered rate changes. A zero value
        // divides by 1 instead, so entering 0 stores 1 in both properties.
        if (!IsPosted)
        {
          ExchangeRate = 1 / ((value == 0) ? 1 : value);
        }

        // Raised on every set, even when EnteredExchangeRate's setter has already raised it or the
        // value did not change.
        NotifyPropertyChanged(_exchangeRateUserEventArgs);
      }
    }

    #endregion ExchangeRateUser

    #region IsSplitArchive

    [DataMember]
    public virtual bool IsSplitArchive
    {
      get { return _isSplitArchive; }
      set
      {
        if (_isSplitArchive == value)
        {
          return;
        }

        _isSplitArchive = value;

        NotifyPropertyChanged(_isSplitArchiveEventArgs);
      }
    }

    #endregion IsSplitArchive

    #region AccountNameDissectionDisplay
    [DataMember]
    public virtual string AccountNameDissectionDisplay
    {
      get
      {
        var name = string.Empty;
        // A split parent shows an empty account name, because its children carry the accounts. A
        // line with no account also shows empty.
        if (TransactionGLAccount != null && !HasChildren)
        {
          name = TransactionGLAccount.Name;
        }

        return name;
      }
      // The setter discards any value, including a deserialized one, because the name is always
      // recomputed. It exists because data contract serialization needs a set accessor on
      // DataMember properties.
      set { }
    }
    #endregion AccountNameDissectionDisplay
    #endregion

    #region Private Methods
    /// <summary>
    /// Derives UnitPrice from an amount; any non-zero UnitPrice set here calls back into
    /// CalculateAmount. Amount 90 with Quantity 3 gives 30. With a zero amount or zero Quantity, it
    /// resets UnitPrice to 0 only when both Debit and Credit are 0, and otherwise leaves it as it
    /// was.
    /// </summary>
    private void CalcUnitPrice(double value)
    {
      if (value != 0 && Quantity != 0)
      {
        UnitPrice = value / Quantity;
      }
      else if (Debit + Credit == 0)
      {
        UnitPrice = 0;
      }
    }

    /// <summary>
    /// Writes UnitPrice × Quantity back into the amount. It picks Debit when the line has no amount
    /// yet or is already a debit, and Credit otherwise, so a new line starts as a debit.
    /// </summary>
    private void CalculateAmount()
    {
      if (Debit + Credit == 0 || Debit != 0)
      {
        Debit = UnitPrice * Quantity;
      }
      else
      {
        // Reached only when Debit is 0 and Credit is not, so an existing credit line keeps its
        // side. UnitPrice 12 with Quantity 3 sets Credit to 36.
        Credit = UnitPrice * Quantity;
      }
    }
    #endregion
  }
}
