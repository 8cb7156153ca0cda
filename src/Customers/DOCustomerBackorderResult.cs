/*
 * Holds one customer backorder row as a data contract: record identifiers, customer names, the
 * product, the backordered quantity, pricing figures and status flags. Each serialized property
 * keeps a private backing field. Its setter writes the field and calls the inherited
 * NotifyPropertyChanged only when the new value differs, passing a static PropertyChangedEventArgs
 * built once for the type. FullName, CustomerDisplayName and StatusDisplay are not serialized and
 * are worked out from the stored fields when read. CustomerDisplayName keeps its first non-blank
 * result in a field.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Customers
{
  /// <summary>
  /// Because the class is a DataContract, only members marked DataMember are serialized; FullName
  /// carries no attribute and is left out along with the two IgnoreDataMember properties.
  /// </summary>
  [DataContract]
  public class DOCustomerBackorderResult : DOBase
  {
    #region Properties

    #region BackorderID

    /// <summary>
    /// Gets or sets the BackorderID property.
    /// </summary>

    [DataMember]
    public virtual int BackorderID
    {
      // Every serialized property below follows this pattern: the getter returns the backing field
      // and the setter guards on inequality, so listeners hear only real changes.
      get { return _backorderID; }
      set
      {
        // Assigning the current value again returns without notifying, so repeated loads of the
        // same data raise no events.
        if (_backorderID != value)
        {
          _backorderID = value;
          // Raised after the field is written, so a handler that reads BackorderID sees the new
          // value.
          NotifyPropertyChanged(_backorderIDEventArgs);
        }
      }
    }

    private int _backorderID;

    /// <summary>
    /// Built once when the type initializes and shared by every instance, so the setter does not
    /// create new arguments on each change.
    /// </summary>
    public static readonly PropertyChangedEventArgs _backorderIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.BackorderID);

    #endregion

    #region CustomerID

    /// <summary>
    /// Gets or sets the CustomerID property.
    /// </summary>

    [DataMember]
    public virtual int CustomerID
    {
      // An unset instance reads 0 here, as for every int property in this class.
      get { return _customerID; }
      set
      {
        if (_customerID != value)
        {
          _customerID = value;
          NotifyPropertyChanged(_customerIDEventArgs);
        }
      }
    }

    /// <summary>
    /// Backing field for CustomerID; it starts at 0 and changes only through the setter so that
    /// notification is not skipped.
    /// </summary>
    private int _customerID;

    public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.CustomerID);

    #endregion

    #region InvoiceID

    /// <summary>
    /// Gets or sets the InvoiceID property.
    /// </summary>

    [DataMember]
    public virtual int InvoiceID
    {
      get { return _invoiceID; }
      set
      {
        if (_invoiceID != value)
        {
          _invoiceID = value;
          NotifyPropertyChanged(_invoiceIDEventArgs);
        }
      }
    }

    private int _invoiceID;

    public static readonly PropertyChangedEventArgs _invoiceIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.InvoiceID);

    #endregion

    #region ProductTransactionID

    /// <summary>
    /// Gets or sets the ProductTransactionID property.
    /// </summary>

    [DataMember]
    public virtual int ProductTransactionID
    {
      get { return _productTransactionID; }
      set
      {
        // int comparison is by value, so setting 0 on a new instance raises nothing because the
        // field already holds 0.
        if (_productTransactionID != value)
        {
          _productTransactionID = value;
          NotifyPropertyChanged(_productTransactionIDEventArgs);
        }
      }
    }

    private int _productTransactionID;

    public static readonly PropertyChangedEventArgs _productTransactionIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.ProductTransactionID);

    #endregion

    #region ProductTransactionLineID

    /// <summary>
    /// Gets or sets the ProductTransactionLineID property.
    /// </summary>

    [DataMember]
    public virtual int ProductTransactionLineID
    {
      get { return _productTransactionLineID; }
      set
      {
        if (_productTransactionLineID != value)
        {
          _productTransactionLineID = value;
          NotifyPropertyChanged(_productTransactionLineIDEventArgs);
        }
      }
    }

    private int _productTransactionLineID;

    public static readonly PropertyChangedEventArgs _productTransactionLineIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.ProductTransactionLineID);

    #endregion

    #region CustomerIDNatural

    /// <summary>
    /// Gets or sets the CustomerIDNatural property.
    /// </summary>

    [DataMember]
    public virtual int CustomerIDNatural
    {
      get { return _customerIDNatural; }
      set
      {
        if (_customerIDNatural != value)
        {
          // Stored as given; no check links this value to CustomerID.
          _customerIDNatural = value;
          NotifyPropertyChanged(_customerIDNaturalEventArgs);
        }
      }
    }

    private int _customerIDNatural;

    public static readonly PropertyChangedEventArgs _customerIDNaturalEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.CustomerIDNatural);

    #endregion

    #region OrderNumber

    /// <summary>
    /// Gets or sets the OrderNumber property.
    /// </summary>

    [DataMember]
    public virtual string OrderNumber
    {
      get { return _orderNumber; }
      set
      {
        // String inequality compares contents, not references, so assigning an equal string raises
        // nothing; null and "" count as different, so going from null to "" does notify.
        if (_orderNumber != value)
        {
          _orderNumber = value;
          NotifyPropertyChanged(_orderNumberEventArgs);
        }
      }
    }

    private string _orderNumber;

    public static readonly PropertyChangedEventArgs _orderNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.OrderNumber);

    #endregion

    #region CompanyName

    /// <summary>
    /// Gets or sets the CompanyName property.
    /// </summary>

    [DataMember]
    public virtual string CompanyName
    {
      get { return _companyName; }
      set
      {
        // CompanyName feeds CustomerDisplayName for corporate accounts, but changing it here
        // neither raises a CustomerDisplayName notification nor clears that property's stored
        // text.
        if (_companyName != value)
        {
          _companyName = value;
          NotifyPropertyChanged(_companyNameEventArgs);
        }
      }
    }

    private string _companyName;

    public static readonly PropertyChangedEventArgs _companyNameEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.CompanyName);

    #endregion

    #region FirstName

    /// <summary>
    /// Gets or sets the FirstName property.
    /// </summary>

    [DataMember]
    public virtual string FirstName
    {
      get { return _firstName; }
      set
      {
        if (_firstName != value)
        {
          // FirstName and LastName feed FullName, yet their setters notify only for themselves, so
          // anything bound to FullName is not told when they change.
          _firstName = value;
          NotifyPropertyChanged(_firstNameEventArgs);
        }
      }
    }

    private string _firstName;

    public static readonly PropertyChangedEventArgs _firstNameEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.FirstName);

    #endregion

    #region LastName

    /// <summary>
    /// Gets or sets the LastName property.
    /// </summary>

    [DataMember]
    public virtual string LastName
    {
      get { return _lastName; }
      set
      {
        if (_lastName != value)
        {
          _lastName = value;
          NotifyPropertyChanged(_lastNameEventArgs);
        }
      }
    }

    private string _lastName;

    public static readonly PropertyChangedEventArgs _lastNameEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.LastName);

    #endregion

    #region TransactionDate

    /// <summary>
    /// Gets or sets the TransactionDate property.
    /// </summary>

    [DataMember]
    public virtual DateTime TransactionDate
    {
      get { return _transactionDate; }
      set
      {
        // DateTime inequality compares ticks only, so two values at the same instant but with
        // different Kind count as equal and no notification is raised.
        if (_transactionDate != value)
        {
          _transactionDate = value;
          NotifyPropertyChanged(_transactionDateEventArgs);
        }
      }
    }

    /// <summary>
    /// Unset, this holds DateTime.MinValue, the default for the struct.
    /// </summary>
    private DateTime _transactionDate;

    public static readonly PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.TransactionDate);

    #endregion

    #region BackOrderQuantity

    /// <summary>
    /// Gets or sets the BackOrderQuantity property.
    /// </summary>

    [DataMember]
    public virtual decimal BackOrderQuantity
    {
      get { return _backOrderQuantity; }
      set
      {
        // Decimal inequality is numeric, so changing 5.0m to 5.00m counts as equal and raises
        // nothing even though the scale differs.
        if (_backOrderQuantity != value)
        {
          _backOrderQuantity = value;
          NotifyPropertyChanged(_backOrderQuantityEventArgs);
        }
      }
    }

    private decimal _backOrderQuantity;

    public static readonly PropertyChangedEventArgs _backOrderQuantityEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.BackOrderQuantity);

    #endregion

    #region ProductCode

    /// <summary>
    /// Gets or sets the ProductCode property.
    /// </summary>

    [DataMember]
    public virtual string ProductCode
    {
      get { return _productCode; }
      set
      {
        if (_productCode != value)
        {
          _productCode = value;
          NotifyPropertyChanged(_productCodeEventArgs);
        }
      }
    }

    private string _productCode;

    public static readonly PropertyChangedEventArgs _productCodeEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.ProductCode);

    #endregion

    #region ProductDescription

    /// <summary>
    /// Gets or sets the ProductDescription property.
    /// </summary>

    [DataMember]
    public virtual string ProductDescription
    {
      get { return _productDescription; }
      set
      {
        if (_productDescription != value)
        {
          _productDescription = value;
          NotifyPropertyChanged(_productDescriptionEventArgs);
        }
      }
    }

    private string _productDescription;

    public static readonly PropertyChangedEventArgs _productDescriptionEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.ProductDescription);

    #endregion

    #region ProductID

    /// <summary>
    /// Gets or sets the ProductID property.
    /// </summary>

    [DataMember]
    public virtual int ProductID
    {
      get { return _productID; }
      set
      {
        // Stored alongside ProductCode and ProductDescription, with no check that they agree.
        if (_productID != value)
        {
          _productID = value;
          NotifyPropertyChanged(_productIDEventArgs);
        }
      }
    }

    private int _productID;

    public static readonly PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.ProductID);

    #endregion

    #region CustomerAccountType

    /// <summary>
    /// Gets or sets the CustomerAccountType property.
    /// </summary>

    [DataMember]
    public virtual CustomerAccountType CustomerAccountType
    {
      get { return _customerAccountType; }
      set
      {
        // CustomerDisplayName reads this value in its switch, but only while its stored text is
        // blank, so a later change of account type does not alter a name that was already worked
        // out.
        if (_customerAccountType != value)
        {
          _customerAccountType = value;
          NotifyPropertyChanged(_customerAccountTypeEventArgs);
        }
      }
    }

    private CustomerAccountType _customerAccountType;

    public static readonly PropertyChangedEventArgs _customerAccountTypeEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.CustomerAccountType);

    #endregion

    #region BackOrderPriority

    /// <summary>
    /// Gets or sets the BackOrderPriority property.
    /// </summary>

    [DataMember]
    public virtual BackOrderPriority BackOrderPriority
    {
      get { return _backOrderPriority; }
      set
      {
        // Enum values compare by their underlying number; an unset instance holds the enum's zero
        // value.
        if (_backOrderPriority != value)
        {
          _backOrderPriority = value;
          NotifyPropertyChanged(_backOrderPriorityEventArgs);
        }
      }
    }

    private BackOrderPriority _backOrderPriority;

    public static readonly PropertyChangedEventArgs _backOrderPriorityEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.BackOrderPriority);

    #endregion

    #region IsHeld

    /// <summary>
    /// Gets or sets the IsHeld property.
    /// </summary>

    [DataMember]
    public virtual bool IsHeld
    {
      get { return _isHeld; }
      set
      {
        if (_isHeld != value)
        {
          // StatusDisplay reads _isHeld directly; this setter raises only the IsHeld notification,
          // so a StatusDisplay binding updates only if something also assigns StatusDisplay.
          _isHeld = value;
          NotifyPropertyChanged(_isHeldEventArgs);
        }
      }
    }

    private bool _isHeld;

    public static readonly PropertyChangedEventArgs _isHeldEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.IsHeld);

    #endregion

    #region InvoiceNumber

    /// <summary>
    /// Gets or sets the InvoiceNumber property.
    /// </summary>

    [DataMember]
    public virtual string InvoiceNumber
    {
      get { return _invoiceNumber; }
      set
      {
        if (_invoiceNumber != value)
        {
          // Kept as a string next to the int InvoiceID; the two are set on their own.
          _invoiceNumber = value;
          NotifyPropertyChanged(_invoiceNumberEventArgs);
        }
      }
    }

    private string _invoiceNumber;

    public static readonly PropertyChangedEventArgs _invoiceNumberEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.InvoiceNumber);

    #endregion

    #region BackOrderDiscount

    /// <summary>
    /// Gets or sets the BackOrderDiscount property.
    /// </summary>

    [DataMember]
    public virtual decimal BackOrderDiscount
    {
      get { return _backOrderDiscount; }
      set
      {
        if (_backOrderDiscount != value)
        {
          // Decimal comparison as for BackOrderQuantity: a value that differs only in trailing
          // zeros does not notify.
          _backOrderDiscount = value;
          NotifyPropertyChanged(_backOrderDiscountEventArgs);
        }
      }
    }

    private decimal _backOrderDiscount;

    public static readonly PropertyChangedEventArgs _backOrderDiscountEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.BackOrderDiscount);

    #endregion

    #region BackOrderRate

    /// <summary>
    /// Gets or sets the BackOrderRate property.
    /// </summary>

    [DataMember]
    public virtual decimal BackOrderRate
    {
      get { return _backOrderRate; }
      set
      {
        if (_backOrderRate != value)
        {
          _backOrderRate = value;
          NotifyPropertyChanged(_backOrderRateEventArgs);
        }
      }
    }

    private decimal _backOrderRate;

    public static readonly PropertyChangedEventArgs _backOrderRateEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.BackOrderRate);

    #endregion

    #region IsFillCompleteRequired

    /// <summary>
    /// Gets or sets the IsFillCompleteRequired property.
    /// </summary>

    [DataMember]
    public virtual bool IsFillCompleteRequired
    {
      get { return _isFillCompleteRequired; }
      set
      {
        if (_isFillCompleteRequired != value)
        {
          // A plain flag with the same guarded setter; nothing in this class reads it.
          _isFillCompleteRequired = value;
          NotifyPropertyChanged(_isFillCompleteRequiredEventArgs);
        }
      }
    }

    private bool _isFillCompleteRequired;

    public static readonly PropertyChangedEventArgs _isFillCompleteRequiredEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.IsFillCompleteRequired);

    #endregion

    #region LocationFromID

    /// <summary>
    /// Gets or sets the LocationFromID property.
    /// </summary>

    [DataMember]
    public virtual int LocationFromID
    {
      get { return _locationFromID; }
      set
      {
        if (_locationFromID != value)
        {
          // Defaults to 0 until assigned.
          _locationFromID = value;
          NotifyPropertyChanged(_locationFromIDEventArgs);
        }
      }
    }

    private int _locationFromID;

    public static readonly PropertyChangedEventArgs _locationFromIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.LocationFromID);

    #endregion

    #region FullName

    /// <summary>
    /// Gets or sets the FullName property.
    /// </summary>

    public virtual string FullName
    {
      // A space is inserted only when both parts are non-empty. For example, "Ana" and "Ruiz" give
      // "Ana Ruiz", a null first name with "Ruiz" gives "Ruiz", and two nulls give "" because
      // string.Format writes null arguments as empty.
      get { return string.Format("{0}{1}{2}", FirstName, (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName) ? " " : string.Empty), LastName); }
      // Assigned values are discarded, so reading back always gives the text built from FirstName
      // and LastName.
      set { }
    }

    #endregion

    #region CustomerDisplayName

    /// <summary>
    /// Gets or sets the CustomerDisplayName property.
    /// </summary>

    [IgnoreDataMember]
    public virtual string CustomerDisplayName
    {
      get
      {
        // The stored text is worked out only while it is null, empty or whitespace. Once it is
        // non-blank it is reused on later reads, even if the names or account type change.
        if (string.IsNullOrWhiteSpace(_customerDisplayName))
        {
          // Only Corporate and SoleTrader are handled; any other account type leaves the field as
          // it was, so the getter returns null or the blank text.
          switch (CustomerAccountType)
          {
            case CustomerAccountType.Corporate:
              {
                // If CompanyName is null the field stays null and the switch runs again on the
                // next read. For example, a Corporate row with CompanyName "Acme" returns "Acme"
                // and then keeps it.
                _customerDisplayName = CompanyName;
              }
              break;
            case CustomerAccountType.SoleTrader:
              {
                // FullName is evaluated once at this point, so a sole trader's later name edits
                // are not reflected while this text stays non-blank.
                _customerDisplayName = FullName;
              }
              break;
          }
        }
        // This getter writes the field without raising a notification, so the first read does not
        // raise any event.
        return _customerDisplayName;
      }
      // An explicit non-blank value overrides the derived name for good. Assigning null or
      // whitespace makes the next read derive it again.
      set { if (_customerDisplayName != value) { _customerDisplayName = value; NotifyPropertyChanged(_customerDisplayNameEventArgs);} }
    }

    private string _customerDisplayName;

    /// <summary>
    /// This args object is built from a lambda over DOCustomer, not over this class, and the setter
    /// above raises it.
    /// </summary>
    public static readonly PropertyChangedEventArgs _customerDisplayNameEventArgs = InfObservableHelper.CreateArgs<DOCustomer>(x => x.CustomerDisplayName);

    #endregion

    #region StatusDisplay

    /// <summary>
    /// Gets or sets the StatusDisplay property.
    /// </summary>

    
    [IgnoreDataMember]
    public virtual string StatusDisplay
    {
      get
      {
        // The text is rebuilt from _isHeld on every read, so the getter always matches the current
        // IsHeld value.
        if(_isHeld)
        {
          _statusDisplay = "On Hold";
        }
        else
        {
          _statusDisplay = "To be filled";
        }
        return _statusDisplay;
      }
      set
      {
        // The assigned value is ignored. Assigning anything only raises the notification, which
        // prompts bindings to call the getter again and pick up the text built from IsHeld.
        NotifyPropertyChanged(_statusDisplayEventArgs);
      }
    }

    /// <summary>
    /// Written only by the getter; nothing reads this field before the getter has just filled it.
    /// </summary>
    private string _statusDisplay;

    public static readonly PropertyChangedEventArgs _statusDisplayEventArgs = InfObservableHelper.CreateArgs<DOCustomerBackorderResult>(x => x.StatusDisplay);
    
    #endregion
    #endregion
  }
}
