/*
 * Holds one product's data as an observable object whose virtual properties carry DataMember and
 * are saved through data-contract serialization. Each value sits in a private field, paired with a
 * static PropertyChangedEventArgs built once per type from a lambda that selects the property.
 * Every setter compares the new value with the old one and returns early when they are equal;
 * otherwise it stores the value and passes the cached args to NotifyPropertyChanged from DOBase.
 * Setters for related objects also copy the object's ID into the matching ID field. Shipping and
 * purchase cost setters also announce the landed cost computed from them. TypeCode, GroupCode,
 * SubGroupCode and Price1 to Price8 only read through to those related objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
   /// <summary>
   /// Product data object
   /// </summary>
   [DataContract]
   public class DOProduct : DOBase
   {
      #region Fields

      /// <summary>
      /// Each private field backs the property of the same name. Ints, decimals and doubles start
      /// at zero, bools at false, enums at their zero value, and strings and object references at
      /// null, until a setter or a deserializer assigns them.
      /// </summary>
      private int _productID;
      /// <summary>
      /// Each static args field is created once, when the type initializes, and all DOProduct
      /// instances share it, so raising a change never allocates a new args object. CreateArgs
      /// receives a lambda that selects the property, not a literal string. Because the fields are
      /// public, other code can read the same instances.
      /// </summary>
      public static readonly PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductID);

      private string _productCode;
      public static readonly PropertyChangedEventArgs _productCodeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductCode);

      private string _description;
      public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Description);

      private string _publicNotes;
      public static readonly PropertyChangedEventArgs _publicNotesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PublicNotes);

      private string _internalNotes;
      public static readonly PropertyChangedEventArgs _internalNotesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.InternalNotes);

      private string _promptNotes;
      public static readonly PropertyChangedEventArgs _promptNotesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PromptNotes);

      private decimal _priceInclusive;
      public static readonly PropertyChangedEventArgs _priceInclusiveEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PriceInclusive);

      private decimal _priceExclusive;
      public static readonly PropertyChangedEventArgs _priceExclusiveEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PriceExclusive);

      /// <summary>
      /// Starts as an empty list, so items can be added to a new product's pricing levels without a
      /// null check. If DataContractSerializer creates the object, field initializers do not run,
      /// so the list stays null unless the payload supplies it.
      /// </summary>
      private IList<DOProductPricingLevel> _pricingLevels = new List<DOProductPricingLevel>();
      public static readonly PropertyChangedEventArgs _pricingLevelsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PricingLevels);

      /// <summary>
      /// Unlike the pricing level, thumbnail, document and custom field lists, this one has no
      /// initializer, so it is null on a new product. The PrimaryBarcode getter checks for null
      /// before it reads it.
      /// </summary>
      private IList<DOProductBarcode> _barcodes;
      public static readonly PropertyChangedEventArgs _barcodesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Barcodes);

      /// <summary>
      /// Thumbnails and Documents are declared as the concrete List&lt;DOResource&gt;, not IList,
      /// so callers get List methods without a cast.
      /// </summary>
      private List<DOResource> _thumbnails = new List<DOResource>();
      public static readonly PropertyChangedEventArgs _thumbnailsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Thumbnails);

      private List<DOResource> _documents = new List<DOResource>();
      public static readonly PropertyChangedEventArgs _documentsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Documents);

      /// <summary>
      /// Custom field values start as an empty list, like pricing levels, and are replaced as a
      /// whole only through the CustomFields setter.
      /// </summary>
      private IList<DOCustomFieldValue> _customFields = new List<DOCustomFieldValue>();
      public static readonly PropertyChangedEventArgs _customFieldsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.CustomFields);

      private int _productTypeID;
      public static readonly PropertyChangedEventArgs _productTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductTypeID);

      private int _productGroupID;
      public static readonly PropertyChangedEventArgs _productGroupIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductGroupID);

      private int _productSubGroupID;
      public static readonly PropertyChangedEventArgs _productSubGroupIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductSubGroupID);

      private int _salesAccountID;
      public static readonly PropertyChangedEventArgs _salesAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SalesAccountID);

      private int _purchaseAccountID;
      public static readonly PropertyChangedEventArgs _purchaseAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PurchaseAccountID);

      private int _closingStockAccountID;
      public static readonly PropertyChangedEventArgs _closingStockAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ClosingStockAccountID);

      private int _sellTaxGroupID;
      public static readonly PropertyChangedEventArgs _sellTaxGroupIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SellTaxGroupID);

      private int _buyTaxGroupID;
      public static readonly PropertyChangedEventArgs _buyTaxGroupIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.BuyTaxGroupID);

      private double _economicOrderQuantity;
      public static readonly PropertyChangedEventArgs _economicOrderQuantityEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.EconomicOrderQuantity);

      private double _weight;
      public static readonly PropertyChangedEventArgs _weightEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Weight);

      private double _volume;
      public static readonly PropertyChangedEventArgs _volumeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Volume);

      private double _length;
      public static readonly PropertyChangedEventArgs _lengthEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Length);

      private double _width;
      public static readonly PropertyChangedEventArgs _widthEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Width);

      private double _height;
      public static readonly PropertyChangedEventArgs _heightEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Height);

      private bool _trackQuantities;
      public static readonly PropertyChangedEventArgs _trackQuantitiesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.TrackQuantities);

      private bool _allowDiscounts;
      public static readonly PropertyChangedEventArgs _allowDiscountsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.AllowDiscounts);

      private bool _useDiscountMatrix;
      public static readonly PropertyChangedEventArgs _useDiscountMatrixEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.UseDiscountMatrix);

      private bool _useDimensions;
      public static readonly PropertyChangedEventArgs _useDimensionsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.UseDimensions);

      private bool _allowMultipleQtySerialNum;
      public static readonly PropertyChangedEventArgs _allowMultipleQtySerialNumEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.AllowMultipleQtySerialNum);

      private bool _trackSoldSerialNumbers;
      public static readonly PropertyChangedEventArgs _trackSoldSerialNumbersEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.TrackSoldSerialNumbers);

      private bool _trackPurchasedSerialNumbers;
      public static readonly PropertyChangedEventArgs _trackPurchasedSerialNumbersEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.TrackPurchasedSerialNumbers);

      private bool _includeInLoyaltyScheme;
      public static readonly PropertyChangedEventArgs _includeInLoyaltySchemeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.IncludeInLoyaltyScheme);

      private bool _includeInWebsite;
      public static readonly PropertyChangedEventArgs _includeInWebsiteEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.IncludeInWebsite);

      private bool _stopAllSales;
      public static readonly PropertyChangedEventArgs _stopAllSalesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.StopAllSales);

      private bool _isTradeIn;
      public static readonly PropertyChangedEventArgs _isTradeInEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.IsTradeIn);

      private bool _isRateable;
      public static readonly PropertyChangedEventArgs _isRateableEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.IsRateable);

      private bool _scheduleLabels;
      public static readonly PropertyChangedEventArgs _scheduleLabelsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ScheduleLabels);

      /// <summary>
      /// ScheduleLabelType, ProductAvailabilityType and KitsetType hold enum values. On a new
      /// product each holds the enum's zero value until it is assigned.
      /// </summary>
      private ProductLabelScheduleType _scheduleLabelType;
      public static readonly PropertyChangedEventArgs _scheduleLabelTypeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ScheduleLabelType);

      private int _scheduleLabelQuantity;
      public static readonly PropertyChangedEventArgs _scheduleLabelQuantityEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ScheduleLabelQuantity);

      private ProductAvailablityType _productAvailabilityType;
      public static readonly PropertyChangedEventArgs _productAvailabilityTypeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductAvailabilityType);

      private string _friendlyDescription;
      public static readonly PropertyChangedEventArgs _friendlyDescriptionEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.FriendlyDescription);

      private decimal _baseSellValue;
      public static readonly PropertyChangedEventArgs _baseSellValueEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.BaseSellValue);

      private decimal _baseShippingCost;
      public static readonly PropertyChangedEventArgs _baseShippingCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.BaseShippingCost);

      private decimal _basePurchaseCost;
      public static readonly PropertyChangedEventArgs _basePurchaseCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.BasePurchaseCost);

      private decimal _averageShippingCost;
      public static readonly PropertyChangedEventArgs _averageShippingCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.AverageShippingCost);

      private decimal _averagePurchaseCost;
      public static readonly PropertyChangedEventArgs _averagePurchaseCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.AveragePurchaseCost);

      private decimal _latestShippingCost;
      public static readonly PropertyChangedEventArgs _latestShippingCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.LatestShippingCost);

      private decimal _latestPurchaseCost;
      public static readonly PropertyChangedEventArgs _latestPurchaseCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.LatestPurchaseCost);

      private string _warrantyDetails;
      public static readonly PropertyChangedEventArgs _warrantyDetailsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.WarrantyDetails);

      private bool _allowKitsetUpdate;
      public static readonly PropertyChangedEventArgs _allowKitsetUpdateEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.AllowKitsetUpdate);

      private bool _isKitset;
      public static readonly PropertyChangedEventArgs _isKitsetEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.IsKitset);

      private ProductKitsetType _kitsetType;
      public static readonly PropertyChangedEventArgs _kitsetTypeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.KitsetType);

      private string _sellingUnits;
      public static readonly PropertyChangedEventArgs _sellingUnitsEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SellingUnits);

      private bool _canBeSold;
      public static readonly PropertyChangedEventArgs _canBeSoldEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.CanBeSold);

      private int _supersededByProductID;
      public static readonly PropertyChangedEventArgs _supersededByProductIDEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SupersededByProductID);

      private bool _isSystem;
      public static readonly PropertyChangedEventArgs _isSystemEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.IsSystem);

      /// <summary>
      /// Cache for the primary barcode. The PrimaryBarcode getter overwrites it from _barcodes
      /// whenever that list has items, so a value stored here lasts only while the list is null or
      /// empty.
      /// </summary>
      private DOProductBarcode _primaryBarcode;
      public static readonly PropertyChangedEventArgs _primaryBarcodeEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PrimaryBarcode);

      /// <summary>
      /// The related-object fields from here to _closingStockAccountObject pair with the ID fields
      /// above. Their setters write the ID when an object is assigned. Assigning an ID does not
      /// change or clear the object.
      /// </summary>
      private DOProductType _productTypeObject;
      public static readonly PropertyChangedEventArgs _productTypeObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductTypeObject);

      private DOProductGroup _productGroupObject;
      public static readonly PropertyChangedEventArgs _productGroupObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductGroupObject);

      private DOProductSubGroup _productSubGroupObject;
      public static readonly PropertyChangedEventArgs _productSubGroupObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductSubGroupObject);

      private DOProductInfo _productInfoObject;
      public static readonly PropertyChangedEventArgs _productInfoObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductInfoObject);

      private DOFinAccountGL _salesAccountObject;
      public static readonly PropertyChangedEventArgs _salesAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SalesAccountObject);

      private DOFinAccountGL _purchaseAccountObject;
      public static readonly PropertyChangedEventArgs _purchaseAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.PurchaseAccountObject);

      private DOFinAccountGL _closingStockAccountObject;
      public static readonly PropertyChangedEventArgs _closingStockAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ClosingStockAccountObject);

      /// <summary>
      /// The two lookup objects have no paired ID field, and their setters copy nothing into
      /// ProductAvailabilityType or ScheduleLabelType.
      /// </summary>
      private DOLookupInternal _productAvailabilityTypeLookup;
      public static readonly PropertyChangedEventArgs _productAvailabilityTypeLookupEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ProductAvailabilityTypeLookup);

      private DOLookupInternal _scheduleLabelTypeLookup;
      public static readonly PropertyChangedEventArgs _scheduleLabelTypeLookupEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.ScheduleLabelTypeLookup);

      /// <summary>
      /// The three landed cost fields are written by their setters. The matching getters never read
      /// them; they return the sum of the shipping and purchase costs.
      /// </summary>
      private decimal _averageLandedCost;
      public static readonly PropertyChangedEventArgs _averageLandedCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.AverageLandedCost);

      private decimal _latestLandedCost;
      public static readonly PropertyChangedEventArgs _latestLandedCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.LatestLandedCost);

      private decimal _baseLandedCost;
      public static readonly PropertyChangedEventArgs _baseLandedCostEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.BaseLandedCost);

      /// <summary>
      /// Has no initializer, so Balances is null on a new product until it is assigned.
      /// </summary>
      private List<DOProductBalance> _balances;
      public static readonly PropertyChangedEventArgs _balancesEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.Balances);

      private DOLabelQuantity _labelQuantity;
      public static readonly PropertyChangedEventArgs _labelQuantityEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.LabelQuantity);

      private int _labelQuantityToAdd;
      public static readonly PropertyChangedEventArgs _labelQuantityToAddEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.LabelQuantityToAdd);

      private string _serialNumberKitsetRoot;
      public static readonly PropertyChangedEventArgs _serialNumberKitsetRootEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SerialNumberKitsetRoot);

      /// <summary>
      /// Holds a reference to another DOProduct. Its setter copies that product's ProductID into
      /// _supersededByProductID at the moment of assignment.
      /// </summary>
      private DOProduct _supersededByProductObject;
      public static readonly PropertyChangedEventArgs _supersededByProductObjectEventArgs = InfObservableHelper.CreateArgs<DOProduct>(x => x.SupersededByProductObject);

      #endregion Fields

      #region Properties

      /// <summary>
      /// ID of the product
      /// </summary>
      [DataMember]
      public virtual int ProductID
      {
         // Returns the stored value as it is; nothing in this class derives ProductID from another
         // member.
         get { return _productID; }
         set
         {
            // Assigning the value the property already holds is a no-op, so a binding that writes
            // back an unchanged value raises no event.
            if (_productID == value)
               return;
            _productID = value;
            // The field is updated before the notification, so a handler that reads ProductID
            // inside the event sees the new value.
            NotifyPropertyChanged(_productIDEventArgs);
         }
      }

      /// <summary>
      /// Code of the product
      /// </summary>
      [DataMember]
      public virtual string ProductCode
      {
         // SupersededByProductObject on another product copies this product's ID only when it is
         // assigned, so changing ProductID later does not reach products that already point here.
         get { return _productCode; }
         set
         {
            // String == compares contents, not references, so assigning an equal string built
            // elsewhere raises no event. Changing from null to any non-null string does raise one.
            if (_productCode == value)
               return;
            _productCode = value;
            NotifyPropertyChanged(_productCodeEventArgs);
         }
      }

      /// <summary>
      /// Description of the product
      /// </summary>
      [DataMember]
      public virtual string Description
      {
         // Description and FriendlyDescription are separate fields, and neither setter touches the
         // other.
         get { return _description; }
         set
         {
            if (_description == value)
               return;
            _description = value;
            NotifyPropertyChanged(_descriptionEventArgs);
         }
      }

      /// <summary>
      /// Public notes of the product
      /// </summary>
      [DataMember]
      public virtual string PublicNotes
      {
         // PublicNotes, InternalNotes and PromptNotes are stored separately, and no setter here
         // copies text between them.
         get { return _publicNotes; }
         set
         {
            if (_publicNotes == value)
               return;
            _publicNotes = value;
            NotifyPropertyChanged(_publicNotesEventArgs);
         }
      }

      /// <summary>
      /// Internal notes of the product
      /// </summary>
      [DataMember]
      public virtual string InternalNotes
      {
         get { return _internalNotes; }
         set
         {
            if (_internalNotes == value)
               return;
            _internalNotes = value;
            NotifyPropertyChanged(_internalNotesEventArgs);
         }
      }

      /// <summary>
      /// Prompt notes of the product
      /// </summary>
      [DataMember]
      public virtual string PromptNotes
      {
         get { return _promptNotes; }
         set
         {
            if (_promptNotes == value)
               return;
            _promptNotes = value;
            NotifyPropertyChanged(_promptNotesEventArgs);
         }
      }

      /// <summary>
      /// Tax inclusive signed tax inclusive price of the product
      /// </summary>
      [DataMember]
      public virtual decimal PriceInclusive
      {
         // PriceInclusive and PriceExclusive are stored independently. Setting one does not
         // recalculate the other from a tax group or rate.
         get { return _priceInclusive; }
         set
         {
            // Decimal == compares numeric value and ignores scale. Changing 10.0m to 10.00m counts
            // as equal, so the field keeps 10.0m and no event fires.
            if (_priceInclusive == value)
               return;
            _priceInclusive = value;
            NotifyPropertyChanged(_priceInclusiveEventArgs);
         }
      }

      /// <summary>
      /// Tax exclusive signed tax exclusive price of the product
      /// </summary>
      [DataMember]
      public virtual decimal PriceExclusive
      {
         get { return _priceExclusive; }
         set
         {
            if (_priceExclusive == value)
               return;
            _priceExclusive = value;
            NotifyPropertyChanged(_priceExclusiveEventArgs);
         }
      }


      /// <summary>
      /// List of pricing levels associated with product
      /// </summary>
      [DataMember]
      public virtual IList<DOProductPricingLevel> PricingLevels
      {
         // Returns the live list, not a copy, so a caller that changes its contents changes this
         // product directly.
         get { return _pricingLevels; }
         set
         {
            // For list properties the guard compares references. A different list with the same
            // items still raises the change, while adding or removing items on the current list
            // raises nothing, because the setter is not called.
            if (_pricingLevels == value)
               return;
            _pricingLevels = value;
            NotifyPropertyChanged(_pricingLevelsEventArgs);
         }
      }

      /// <summary>
      /// List of barcodes associated with product
      /// </summary>
      [DataMember]
      public virtual IList<DOProductBarcode> Barcodes
      {
         // Returns null on a new product, because the field has no initializer.
         get { return _barcodes; }
         set
         {
            if (_barcodes == value)
               return;
            // Replacing the barcode list does not announce PrimaryBarcode. The new primary is
            // picked out the next time PrimaryBarcode is read.
            _barcodes = value;
            NotifyPropertyChanged(_barcodesEventArgs);
         }
      }

      /// <summary>
      /// List of thumbnails associated with product
      /// </summary>
      [DataMember]
      public virtual List<DOResource> Thumbnails
      {
         // Like the other list getters, returns the stored List itself, so edits to its items
         // raise no change on this product.
         get { return _thumbnails; }
         set
         {
            if (_thumbnails == value)
               return;
            _thumbnails = value;
            NotifyPropertyChanged(_thumbnailsEventArgs);
         }
      }

      /// <summary>
      /// List of documents associated with product
      /// </summary>
      [DataMember]
      public virtual List<DOResource> Documents
      {
         get { return _documents; }
         set
         {
            // Reference comparison, as for Thumbnails: assigning the same List instance again is
            // ignored even if its contents changed in the meantime.
            if (_documents == value)
               return;
            _documents = value;
            NotifyPropertyChanged(_documentsEventArgs);
         }
      }

      /// <summary>
      /// List of custom fields associated with product
      /// </summary>
      [DataMember]
      public virtual IList<DOCustomFieldValue> CustomFields
      {
         // Returns the live custom field list. A change to one DOCustomFieldValue inside it is not
         // announced by this product.
         get { return _customFields; }
         set
         {
            if (_customFields == value)
               return;
            _customFields = value;
            NotifyPropertyChanged(_customFieldsEventArgs);
         }
      }

      /// <summary>
      /// ID of the product type
      /// </summary>
      [DataMember]
      public virtual int ProductTypeID
      {
         // Setting ProductTypeID directly leaves ProductTypeObject as it was, so the two can name
         // different types until the object is reassigned.
         get { return _productTypeID; }
         set
         {
            if (_productTypeID == value)
               return;
            // Storing an ID does not check that a matching product type exists; any int is kept,
            // including negatives.
            _productTypeID = value;
            NotifyPropertyChanged(_productTypeIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the product group
      /// </summary>
      [DataMember]
      public virtual int ProductGroupID
      {
         // Like ProductTypeID, writing this does not touch ProductGroupObject, and the group ID is
         // not checked against the sub group ID.
         get { return _productGroupID; }
         set
         {
            if (_productGroupID == value)
               return;
            _productGroupID = value;
            NotifyPropertyChanged(_productGroupIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the product sub group
      /// </summary>
      [DataMember]
      public virtual int ProductSubGroupID
      {
         // ProductSubGroupID and ProductGroupID are set independently; nothing here checks that
         // the sub group belongs to the group.
         get { return _productSubGroupID; }
         set
         {
            if (_productSubGroupID == value)
               return;
            _productSubGroupID = value;
            NotifyPropertyChanged(_productSubGroupIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the sales account
      /// </summary>
      [DataMember]
      public virtual int SalesAccountID
      {
         // The sales, purchase and closing stock account IDs are plain ints here.
         // SalesAccountObject and the other account objects overwrite them when assigned, but
         // these setters never go the other way.
         get { return _salesAccountID; }
         set
         {
            if (_salesAccountID == value)
               return;
            _salesAccountID = value;
            NotifyPropertyChanged(_salesAccountIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the purchase account
      /// </summary>
      [DataMember]
      public virtual int PurchaseAccountID
      {
         get { return _purchaseAccountID; }
         set
         {
            if (_purchaseAccountID == value)
               return;
            _purchaseAccountID = value;
            NotifyPropertyChanged(_purchaseAccountIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the closing stock account ID
      /// </summary>
      [DataMember]
      public virtual int ClosingStockAccountID
      {
         // Reading ClosingStockAccountID gives whatever was written last, either here or through
         // ClosingStockAccountObject, whichever came later.
         get { return _closingStockAccountID; }
         set
         {
            if (_closingStockAccountID == value)
               return;
            _closingStockAccountID = value;
            NotifyPropertyChanged(_closingStockAccountIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the sales tax group
      /// </summary>
      [DataMember]
      public virtual int SellTaxGroupID
      {
         // SellTaxGroupID and BuyTaxGroupID have no related-object property in this class, so only
         // the ID is kept.
         get { return _sellTaxGroupID; }
         set
         {
            if (_sellTaxGroupID == value)
               return;
            _sellTaxGroupID = value;
            NotifyPropertyChanged(_sellTaxGroupIDEventArgs);
         }
      }

      /// <summary>
      /// ID of the buy tax group
      /// </summary>
      [DataMember]
      public virtual int BuyTaxGroupID
      {
         get { return _buyTaxGroupID; }
         set
         {
            if (_buyTaxGroupID == value)
               return;
            _buyTaxGroupID = value;
            NotifyPropertyChanged(_buyTaxGroupIDEventArgs);
         }
      }

      /// <summary>
      /// Economic Order Quantity for the product
      /// </summary>
      [DataMember]
      public virtual double EconomicOrderQuantity
      {
         // The sizes and quantities from here to Height are doubles, not decimals, so their values
         // follow binary floating-point rules.
         get { return _economicOrderQuantity; }
         set
         {
            // Double == treats NaN as unequal to itself, so assigning double.NaN raises the event
            // on every assignment, even when the field already holds NaN. 0.0 and -0.0 compare
            // equal, so switching between them raises nothing.
            if (_economicOrderQuantity == value)
               return;
            _economicOrderQuantity = value;
            NotifyPropertyChanged(_economicOrderQuantityEventArgs);
         }
      }

      /// <summary>
      /// Weight of the product
      /// </summary>
      [DataMember]
      public virtual double Weight
      {
         get { return _weight; }
         set
         {
            if (_weight == value)
               return;
            _weight = value;
            NotifyPropertyChanged(_weightEventArgs);
         }
      }

      /// <summary>
      /// Volume of the product
      /// </summary>
      [DataMember]
      public virtual double Volume
      {
         // Volume is stored, not computed from Length, Width and Height. A product 2 by 3 by 4
         // keeps whatever Volume was last set, not 24.
         get { return _volume; }
         set
         {
            if (_volume == value)
               return;
            _volume = value;
            NotifyPropertyChanged(_volumeEventArgs);
         }
      }

      /// <summary>
      /// Length of the product
      /// </summary>
      [DataMember]
      public virtual double Length
      {
         // Length, Width and Height accept any double, including zero and negatives; no setter
         // here rejects or clamps a value.
         get { return _length; }
         set
         {
            if (_length == value)
               return;
            _length = value;
            NotifyPropertyChanged(_lengthEventArgs);
         }
      }

      /// <summary>
      /// Width of the product
      /// </summary>
      [DataMember]
      public virtual double Width
      {
         get { return _width; }
         set
         {
            if (_width == value)
               return;
            _width = value;
            NotifyPropertyChanged(_widthEventArgs);
         }
      }

      /// <summary>
      /// Height of the product
      /// </summary>
      [DataMember]
      public virtual double Height
      {
         get { return _height; }
         set
         {
            if (_height == value)
               return;
            _height = value;
            NotifyPropertyChanged(_heightEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product track quantities
      /// </summary>
      [DataMember]
      public virtual bool TrackQuantities
      {
         // TrackQuantities is a plain flag here; no other member of this class reads it.
         get { return _trackQuantities; }
         set
         {
            if (_trackQuantities == value)
               return;
            _trackQuantities = value;
            NotifyPropertyChanged(_trackQuantitiesEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product can be discounted
      /// </summary>
      [DataMember]
      public virtual bool AllowDiscounts
      {
         get { return _allowDiscounts; }
         set
         {
            if (_allowDiscounts == value)
               return;
            _allowDiscounts = value;
            NotifyPropertyChanged(_allowDiscountsEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product should use a discount matrix
      /// </summary>
      [DataMember]
      public virtual bool UseDiscountMatrix
      {
         // UseDiscountMatrix and AllowDiscounts are stored separately, and setting one leaves the
         // other as it was.
         get { return _useDiscountMatrix; }
         set
         {
            if (_useDiscountMatrix == value)
               return;
            _useDiscountMatrix = value;
            NotifyPropertyChanged(_useDiscountMatrixEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product tracks dimensions
      /// </summary>
      [DataMember]
      public virtual bool UseDimensions
      {
         // UseDimensions does not gate Length, Width or Height. Those setters store their values
         // whether this flag is true or false.
         get { return _useDimensions; }
         set
         {
            if (_useDimensions == value)
               return;
            _useDimensions = value;
            NotifyPropertyChanged(_useDimensionsEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product can have multiple quantities per serial number
      /// </summary>
      [DataMember]
      public virtual bool AllowMultipleQtySerialNum
      {
         // The three serial number flags are independent; turning on AllowMultipleQtySerialNum
         // does not change TrackSoldSerialNumbers or TrackPurchasedSerialNumbers.
         get { return _allowMultipleQtySerialNum; }
         set
         {
            if (_allowMultipleQtySerialNum == value)
               return;
            _allowMultipleQtySerialNum = value;
            NotifyPropertyChanged(_allowMultipleQtySerialNumEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product tracks sold serial numbers
      /// </summary>
      [DataMember]
      public virtual bool TrackSoldSerialNumbers
      {
         get { return _trackSoldSerialNumbers; }
         set
         {
            if (_trackSoldSerialNumbers == value)
               return;
            _trackSoldSerialNumbers = value;
            NotifyPropertyChanged(_trackSoldSerialNumbersEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product tracks purchased serial numbers
      /// </summary>
      [DataMember]
      public virtual bool TrackPurchasedSerialNumbers
      {
         get { return _trackPurchasedSerialNumbers; }
         set
         {
            if (_trackPurchasedSerialNumbers == value)
               return;
            _trackPurchasedSerialNumbers = value;
            NotifyPropertyChanged(_trackPurchasedSerialNumbersEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product should be included in the customer loyalty scheme (deprecated)
      /// </summary>
      [DataMember]
      public virtual bool IncludeInLoyaltyScheme
      {
         // Still part of the data contract, so it is saved and loaded with the product even though
         // no other member here reads it.
         get { return _includeInLoyaltyScheme; }
         set
         {
            if (_includeInLoyaltyScheme == value)
               return;
            _includeInLoyaltyScheme = value;
            NotifyPropertyChanged(_includeInLoyaltySchemeEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product should be included in the e-commerce website
      /// </summary>
      [DataMember]
      public virtual bool IncludeInWebsite
      {
         get { return _includeInWebsite; }
         set
         {
            if (_includeInWebsite == value)
               return;
            _includeInWebsite = value;
            NotifyPropertyChanged(_includeInWebsiteEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if stop sales should be enabled for product
      /// </summary>
      [DataMember]
      public virtual bool StopAllSales
      {
         // StopAllSales and CanBeSold are separate fields, and neither setter changes the other.
         get { return _stopAllSales; }
         set
         {
            if (_stopAllSales == value)
               return;
            _stopAllSales = value;
            NotifyPropertyChanged(_stopAllSalesEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product is classified as a trade in (deprecated)
      /// </summary>
      [DataMember]
      public virtual bool IsTradeIn
      {
         // Kept in the data contract like the other flags. Setting it affects no other property of
         // this class.
         get { return _isTradeIn; }
         set
         {
            if (_isTradeIn == value)
               return;
            _isTradeIn = value;
            NotifyPropertyChanged(_isTradeInEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product is rateable
      /// </summary>
      [DataMember]
      public virtual bool IsRateable
      {
         get { return _isRateable; }
         set
         {
            if (_isRateable == value)
               return;
            _isRateable = value;
            NotifyPropertyChanged(_isRateableEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if scheduled labels should be printed for the product when sold (SellFactor must be single unit)
      /// </summary>
      [DataMember]
      public virtual bool ScheduleLabels
      {
         // ScheduleLabels, ScheduleLabelType and ScheduleLabelQuantity are set independently.
         // Turning the flag off leaves the type and quantity as they were.
         get { return _scheduleLabels; }
         set
         {
            if (_scheduleLabels == value)
               return;
            _scheduleLabels = value;
            NotifyPropertyChanged(_scheduleLabelsEventArgs);
         }
      }

      /// <summary>
      /// Scheduled labels type
      /// </summary>
      [DataMember]
      public virtual ProductLabelScheduleType ScheduleLabelType
      {
         get { return _scheduleLabelType; }
         set
         {
            // Enum == compares underlying values, so a number cast to ProductLabelScheduleType is
            // stored and announced whether or not it matches a declared member.
            if (_scheduleLabelType == value)
               return;
            _scheduleLabelType = value;
            NotifyPropertyChanged(_scheduleLabelTypeEventArgs);
         }
      }

      /// <summary>
      /// Scheduled Label Quantity
      /// </summary>
      [DataMember]
      public virtual int ScheduleLabelQuantity
      {
         // Any int is accepted, including zero and negative counts; the guard only filters out
         // repeats of the current value.
         get { return _scheduleLabelQuantity; }
         set
         {
            if (_scheduleLabelQuantity == value)
               return;
            _scheduleLabelQuantity = value;
            NotifyPropertyChanged(_scheduleLabelQuantityEventArgs);
         }
      }

      /// <summary>
      /// Product availablity type
      /// </summary>
      [DataMember]
      public virtual ProductAvailablityType ProductAvailabilityType
      {
         // The ProductAvailabilityType enum and ProductAvailabilityTypeLookup are separate fields,
         // and setting one does not update the other.
         get { return _productAvailabilityType; }
         set
         {
            if (_productAvailabilityType == value)
               return;
            _productAvailabilityType = value;
            NotifyPropertyChanged(_productAvailabilityTypeEventArgs);
         }
      }

      /// <summary>
      /// Friendly description for the product (deprecated)
      /// </summary>
      [DataMember]
      public virtual string FriendlyDescription
      {
         get { return _friendlyDescription; }
         set
         {
            if (_friendlyDescription == value)
               return;
            _friendlyDescription = value;
            NotifyPropertyChanged(_friendlyDescriptionEventArgs);
         }
      }

      /// <summary>
      /// Base sell value for the product
      /// </summary>
      [DataMember]
      public virtual decimal BaseSellValue
      {
         // BaseSellValue has no link to PriceInclusive, PriceExclusive or the pricing levels; each
         // is stored on its own.
         get { return _baseSellValue; }
         set
         {
            if (_baseSellValue == value)
               return;
            _baseSellValue = value;
            NotifyPropertyChanged(_baseSellValueEventArgs);
         }
      }

      /// <summary>
      /// Base shipping cost for the product 
      /// </summary>
      [DataMember]
      public virtual decimal BaseShippingCost
      {
         // Changing BaseShippingCost or BasePurchaseCost changes what BaseLandedCost returns.
         // Unlike the average and latest cost setters, these raise no event for BaseLandedCost.
         get { return _baseShippingCost; }
         set
         {
            if (_baseShippingCost == value)
               return;
            _baseShippingCost = value;
            NotifyPropertyChanged(_baseShippingCostEventArgs);
         }
      }

      /// <summary>
      /// Base purchase cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal BasePurchaseCost
      {
         get { return _basePurchaseCost; }
         set
         {
            if (_basePurchaseCost == value)
               return;
            _basePurchaseCost = value;
            NotifyPropertyChanged(_basePurchaseCostEventArgs);
         }
      }

      /// <summary>
      /// Average shipping cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal AverageShippingCost
      {
         // The average shipping and purchase costs feed AverageLandedCost, which adds them on
         // every read.
         get { return _averageShippingCost; }
         set
         {
            if (_averageShippingCost == value)
               return;
            _averageShippingCost = value;
            // AverageLandedCost is announced before AverageShippingCost. The field already holds
            // the new value by then, so a listener that re-reads AverageLandedCost gets the
            // updated sum; for example, shipping 5 and purchase 20 give 25.
            NotifyPropertyChanged(_averageLandedCostEventArgs);
            NotifyPropertyChanged(_averageShippingCostEventArgs);
         }
      }

      /// <summary>
      /// Average purchase cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal AveragePurchaseCost
      {
         get { return _averagePurchaseCost; }
         set
         {
            if (_averagePurchaseCost == value)
               return;
            _averagePurchaseCost = value;
            // Same order as AverageShippingCost: the landed cost event comes first, with the field
            // already updated. When the value is unchanged, neither event fires.
            NotifyPropertyChanged(_averageLandedCostEventArgs);
            NotifyPropertyChanged(_averagePurchaseCostEventArgs);
         }
      }

      /// <summary>
      /// Latest shipping cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal LatestShippingCost
      {
         get { return _latestShippingCost; }
         set
         {
            if (_latestShippingCost == value)
               return;
            _latestShippingCost = value;
            // Announces LatestLandedCost first, so a bound landed cost view refreshes from the new
            // sum; shipping 2.50 with purchase 7.50 reads as 10.00.
            NotifyPropertyChanged(_latestLandedCostEventArgs);
            NotifyPropertyChanged(_latestShippingCostEventArgs);
         }
      }

      /// <summary>
      /// Latest purchase cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal LatestPurchaseCost
      {
         get { return _latestPurchaseCost; }
         set
         {
            if (_latestPurchaseCost == value)
               return;
            _latestPurchaseCost = value;
            // Pairs with LatestShippingCost: either component's setter raises the LatestLandedCost
            // event before its own.
            NotifyPropertyChanged(_latestLandedCostEventArgs);
            NotifyPropertyChanged(_latestPurchaseCostEventArgs);
         }
      }

      /// <summary>
      /// Additional warranty information
      /// </summary>
      [DataMember]
      public virtual string WarrantyDetails
      {
         get { return _warrantyDetails; }
         set
         {
            if (_warrantyDetails == value)
               return;
            _warrantyDetails = value;
            NotifyPropertyChanged(_warrantyDetailsEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the kit set can be modified
      /// </summary>
      [DataMember]
      public virtual bool AllowKitsetUpdate
      {
         // AllowKitsetUpdate, IsKitset and KitsetType are set separately; clearing IsKitset leaves
         // KitsetType and AllowKitsetUpdate as they were.
         get { return _allowKitsetUpdate; }
         set
         {
            if (_allowKitsetUpdate == value)
               return;
            _allowKitsetUpdate = value;
            NotifyPropertyChanged(_allowKitsetUpdateEventArgs);
         }
      }

      /// <summary>
      /// Flag indicating if the product is a kit set
      /// </summary>
      [DataMember]
      public virtual bool IsKitset
      {
         get { return _isKitset; }
         set
         {
            if (_isKitset == value)
               return;
            _isKitset = value;
            NotifyPropertyChanged(_isKitsetEventArgs);
         }
      }

      /// <summary>
      /// Type of Kitset
      /// </summary>
      [DataMember]
      public virtual ProductKitsetType KitsetType
      {
         get { return _kitsetType; }
         set
         {
            // As with the other enums, the guard compares underlying values, and the new value is
            // stored whatever IsKitset holds.
            if (_kitsetType == value)
               return;
            _kitsetType = value;
            NotifyPropertyChanged(_kitsetTypeEventArgs);
         }
      }

      /// <summary>
      /// Selling units/collateral units of the product (deprecated)
      /// </summary>
      [DataMember]
      public virtual string SellingUnits
      {
         // Stored as free text with no parsing; this class does not relate it to any quantity
         // field.
         get { return _sellingUnits; }
         set
         {
            if (_sellingUnits == value)
               return;
            _sellingUnits = value;
            NotifyPropertyChanged(_sellingUnitsEventArgs);
         }
      }

      /// <summary>
      /// Boolean flag indicating if the product can be sold
      /// </summary>
      [DataMember]
      public virtual bool CanBeSold
      {
         // A plain stored flag; no getter here combines it with StopAllSales.
         get { return _canBeSold; }
         set
         {
            if (_canBeSold == value)
               return;
            _canBeSold = value;
            NotifyPropertyChanged(_canBeSoldEventArgs);
         }
      }

      /// <summary>
      /// ID of the product that supersedes this product
      /// </summary>
      [DataMember]
      public virtual int SupersededByProductID
      {
         // Setting SupersededByProductID directly does not load or clear
         // SupersededByProductObject.
         get { return _supersededByProductID; }
         set
         {
            if (_supersededByProductID == value)
               return;
            _supersededByProductID = value;
            NotifyPropertyChanged(_supersededByProductIDEventArgs);
         }
      }

      /// <summary>
      /// Boolean flag indicating if the product is a system product
      /// </summary>
      [DataMember]
      public virtual bool IsSystem
      {
         // IsSystem is a plain flag here; no other member of this class reads it.
         get { return _isSystem; }
         set
         {
            if (_isSystem == value)
               return;
            _isSystem = value;
            NotifyPropertyChanged(_isSystemEventArgs);
         }
      }

      /// <summary>
      /// Primary barcode associated with the product
      /// </summary>
      public virtual DOProductBarcode PrimaryBarcode
      {
         // Has no DataMember, so it is not part of the data contract. Its value comes from
         // Barcodes whenever that list has items.
         get
         {
            // When Barcodes has items, the cache is replaced by the first barcode with IsPrimary
            // set, in list order. With two primaries the earlier one wins; with none the result is
            // null, even if a value was assigned before. This replacement raises no change event.
            if (_barcodes != null && _barcodes.Count > 0)
               _primaryBarcode = _barcodes.FirstOrDefault(x => x.IsPrimary);

            // With a null or empty Barcodes list, the getter returns whatever was last assigned,
            // or null.
            return _primaryBarcode;
         }
         set
         {
            // The guard compares against the cache, which the getter may already have replaced.
            // With a non-empty Barcodes list, the next read follows the IsPrimary flags, not this
            // setter.
            if (_primaryBarcode == value)
               return;
            _primaryBarcode = value;
            NotifyPropertyChanged(_primaryBarcodeEventArgs);
         }
      }

      /// <summary>
      /// Product type object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOProductType ProductTypeObject
      {
         get { return _productTypeObject; }
         set
         {
            // Under DataContractSerializer's default alphabetical member order, ProductTypeID is
            // read before ProductTypeObject. A null object then hits this early return and leaves
            // the loaded ID intact, while a non-null object replaces it.
            if (_productTypeObject == value)
               return;
            _productTypeObject = value;
            // Copies the new object's ProductTypeID into the field, or 0 when the object is
            // cleared to null. Writing the field, not the property, means no ProductTypeID event
            // fires, only the object's event below; for example, assigning a type with ID 7 makes
            // ProductTypeID read 7 at once.
            if (_productTypeObject != null)
               _productTypeID = _productTypeObject.ProductTypeID;
            else
               _productTypeID = 0;
            NotifyPropertyChanged(_productTypeObjectEventArgs);
         }
      }

      /// <summary>
      /// Product group object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOProductGroup ProductGroupObject
      {
         get { return _productGroupObject; }
         set
         {
            if (_productGroupObject == value)
               return;
            _productGroupObject = value;
            // Same pattern as ProductTypeObject: the group's ProductGroupID goes straight into the
            // field, or 0 for null, and only ProductGroupObject's change is announced.
            if (_productGroupObject != null)
               _productGroupID = _productGroupObject.ProductGroupID;
            else
               _productGroupID = 0;
            NotifyPropertyChanged(_productGroupObjectEventArgs);
         }
      }

      /// <summary>
      /// Product sub group object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOProductSubGroup ProductSubGroupObject
      {
         get { return _productSubGroupObject; }
         set
         {
            if (_productSubGroupObject == value)
               return;
            _productSubGroupObject = value;
            // Copies the sub group's ProductSubGroupID, or 0 when cleared. ProductGroupObject is
            // not checked or changed here.
            if (_productSubGroupObject != null)
               _productSubGroupID = _productSubGroupObject.ProductSubGroupID;
            else
               _productSubGroupID = 0;
            NotifyPropertyChanged(_productSubGroupObjectEventArgs);
         }
      }

      /// <summary>
      /// Optional product info object associated with the product (deprecated)
      /// </summary>
      [DataMember]
      public virtual DOProductInfo ProductInfoObject
      {
         get { return _productInfoObject; }
         set
         {
            // No ID is copied from this object. Price1 to Price8 read from it and return 0m while
            // it is null.
            if (_productInfoObject == value)
               return;
            _productInfoObject = value;
            NotifyPropertyChanged(_productInfoObjectEventArgs);
         }
      }

      /// <summary>
      /// Sales account object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOFinAccountGL SalesAccountObject
      {
         get { return _salesAccountObject; }
         set
         {
            if (_salesAccountObject == value)
               return;
            _salesAccountObject = value;
            // Copies the account's AccountID into the sales account ID, or 0 when cleared; no
            // SalesAccountID event is raised.
            if (_salesAccountObject != null)
               _salesAccountID = _salesAccountObject.AccountID;
            else
               _salesAccountID = 0;
            NotifyPropertyChanged(_salesAccountObjectEventArgs);
         }
      }

      /// <summary>
      /// Purchase account object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOFinAccountGL PurchaseAccountObject
      {
         get { return _purchaseAccountObject; }
         set
         {
            if (_purchaseAccountObject == value)
               return;
            _purchaseAccountObject = value;
            // Same pattern for the purchase account: the ID field follows the object's AccountID,
            // or becomes 0 for null.
            if (_purchaseAccountObject != null)
               _purchaseAccountID = _purchaseAccountObject.AccountID;
            else
               _purchaseAccountID = 0;
            NotifyPropertyChanged(_purchaseAccountObjectEventArgs);
         }
      }

      /// <summary>
      /// Closing Stock account object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOFinAccountGL ClosingStockAccountObject
      {
         get { return _closingStockAccountObject; }
         set
         {
            if (_closingStockAccountObject == value)
               return;
            _closingStockAccountObject = value;
            // Same pattern for the closing stock account; assigning the same account object again
            // changes nothing and raises nothing.
            if (_closingStockAccountObject != null)
               _closingStockAccountID = _closingStockAccountObject.AccountID;
            else
               _closingStockAccountID = 0;
            NotifyPropertyChanged(_closingStockAccountObjectEventArgs);
         }
      }

      /// <summary>
      /// Product availability type lookup object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOLookupInternal ProductAvailabilityTypeLookup
      {
         get { return _productAvailabilityTypeLookup; }
         set
         {
            // Lookup objects are stored as given; the matching enum property is neither read nor
            // written here.
            if (_productAvailabilityTypeLookup == value)
               return;
            _productAvailabilityTypeLookup = value;
            NotifyPropertyChanged(_productAvailabilityTypeLookupEventArgs);
         }
      }

      /// <summary>
      /// Scheduled label lookup object associated with the product
      /// </summary>
      [DataMember]
      public virtual DOLookupInternal ScheduleLabelTypeLookup
      {
         get { return _scheduleLabelTypeLookup; }
         set
         {
            if (_scheduleLabelTypeLookup == value)
               return;
            _scheduleLabelTypeLookup = value;
            NotifyPropertyChanged(_scheduleLabelTypeLookupEventArgs);
         }
      }

      /// <summary>
      /// Average laned cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal AverageLandedCost
      {
         // Computed on every read from AverageShippingCost and AveragePurchaseCost through their
         // virtual properties; for example, 3.50 and 12.25 give 15.75. _averageLandedCost is not
         // read here.
         get { return AverageShippingCost + AveragePurchaseCost; }
         set
         {
            // The guard compares against the stored field, not the computed sum. Storing a value
            // does not change what the getter returns, but the event still fires, so listeners
            // re-read the sum.
            if (_averageLandedCost == value)
               return;
            _averageLandedCost = value;
            NotifyPropertyChanged(_averageLandedCostEventArgs);
         }
      }

      /// <summary>
      /// Latest landed cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal LatestLandedCost
      {
         // Computed from the latest shipping and purchase costs each time; the stored
         // _latestLandedCost does not take part.
         get { return LatestShippingCost + LatestPurchaseCost; }
         set
         {
            // The value written here is kept in _latestLandedCost only. Reading LatestLandedCost
            // afterwards still returns LatestShippingCost plus LatestPurchaseCost.
            if (_latestLandedCost == value)
               return;
            _latestLandedCost = value;
            NotifyPropertyChanged(_latestLandedCostEventArgs);
         }
      }

      /// <summary>
      /// Base landed cost for the product
      /// </summary>
      [DataMember]
      public virtual decimal BaseLandedCost
      {
         // Computed from BaseShippingCost plus BasePurchaseCost; for example, 1.00 and 9.00 give
         // 10.00.
         get { return BaseShippingCost + BasePurchaseCost; }
         set
         {
            // The written value goes only to _baseLandedCost, and the getter above still returns
            // the sum.
            if (_baseLandedCost == value)
               return;
            _baseLandedCost = value;
            NotifyPropertyChanged(_baseLandedCostEventArgs);
         }
      }

      /// <summary>
      /// List of balances associated with product (deprecated)
      /// </summary>
      [DataMember]
      public virtual List<DOProductBalance> Balances
      {
         // Returns null until a list is assigned, since the field has no initializer.
         get { return _balances; }
         set
         {
            if (_balances == value)
               return;
            _balances = value;
            NotifyPropertyChanged(_balancesEventArgs);
         }
      }

      /// <summary>
      /// Label quantity object associated with the procuct (deprecated)
      /// </summary>
      [DataMember]
      public virtual DOLabelQuantity LabelQuantity
      {
         // Stored as a reference. Changes inside the DOLabelQuantity object are not announced by
         // this product.
         get { return _labelQuantity; }
         set
         {
            if (_labelQuantity == value)
               return;
            _labelQuantity = value;
            NotifyPropertyChanged(_labelQuantityEventArgs);
         }
      }

      /// <summary>
      /// VolumeLabelQuantityToAdd
      /// </summary>
      [DataMember]
      public virtual int LabelQuantityToAdd
      {
         // A plain int with the usual guard; nothing in this class adds it to LabelQuantity or
         // ScheduleLabelQuantity.
         get { return _labelQuantityToAdd; }
         set
         {
            if (_labelQuantityToAdd == value)
               return;
            _labelQuantityToAdd = value;
            NotifyPropertyChanged(_labelQuantityToAddEventArgs);
         }
      }

      /// <summary>
      /// Stores the serial number kitset root as a string. It is saved in the data contract, and
      /// neither IsKitset nor KitsetType reads or changes it.
      /// </summary>
      [DataMember]
      public virtual string SerialNumberKitsetRoot
      {
         get { return _serialNumberKitsetRoot; }
         set
         {
            if (_serialNumberKitsetRoot == value)
               return;
            _serialNumberKitsetRoot = value;
            NotifyPropertyChanged(_serialNumberKitsetRootEventArgs);
         }
      }

      /// <summary>
      /// Holds the superseding product itself, and its setter keeps SupersededByProductID in step
      /// with the assigned object.
      /// </summary>
      [DataMember]
      public virtual DOProduct SupersededByProductObject
      {
         get { return _supersededByProductObject; }
         set
         {
            if (_supersededByProductObject == value)
               return;
            _supersededByProductObject = value;
            // Copies the other product's ProductID at the moment of assignment, or 0 for null. A
            // later change to that product's ProductID is not reflected here, and only this
            // object's event fires.
            if (_supersededByProductObject != null)
               _supersededByProductID = _supersededByProductObject.ProductID;
            else
               _supersededByProductID = 0;
            NotifyPropertyChanged(_supersededByProductObjectEventArgs);
         }
      }

      /// <summary>
      /// Code of the product type
      /// </summary>
      public virtual string TypeCode
      {
         // Reads through ProductTypeObject with no null check, so it throws NullReferenceException
         // while no product type object is set. Not a data member, so it is not serialized.
         get { return this.ProductTypeObject.Code; }
      }

      /// <summary>
      /// Code of the product group
      /// </summary>
      public virtual string GroupCode
      {
         // Needs ProductGroupObject to be set; a product loaded with only ProductGroupID throws
         // here.
         get { return this.ProductGroupObject.Code; }
      }

      /// <summary>
      /// Code of the product sub group
      /// </summary>
      public virtual string SubGroupCode
      {
         // Needs ProductSubGroupObject; an ID without the object is not enough.
         get { return this.ProductSubGroupObject.Code; }
      }

      /// <summary>
      /// Price1 (deprecated)
      /// </summary>
      public virtual decimal Price1
      {
         get
         {
            // Returns 0m when ProductInfoObject is null instead of throwing, so a product without
            // the info object reads as price zero at every level from Price1 to Price8.
            if( ProductInfoObject == null )
               return 0m;
            return this.ProductInfoObject.Price1;
         }
      }

      /// <summary>
      /// Price2 (deprecated)
      /// </summary>
      public virtual decimal Price2
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Same null fallback as Price1, reading the second price from the info object.
            return this.ProductInfoObject.Price2;
         }
      }

      /// <summary>
      /// Price3 (deprecated)
      /// </summary>
      public virtual decimal Price3
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Reads through the virtual ProductInfoObject property, so a subclass override of that
            // property changes this value too.
            return this.ProductInfoObject.Price3;
         }
      }

      /// <summary>
      /// Price4 (deprecated)
      /// </summary>
      public virtual decimal Price4
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Returns 0m without an info object, as Price1 does.
            return this.ProductInfoObject.Price4;
         }
      }

      /// <summary>
      /// Price5 (deprecated)
      /// </summary>
      public virtual decimal Price5
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Not a data member, so its value is not sent with the product; it is derived from
            // ProductInfoObject on each read.
            return this.ProductInfoObject.Price5;
         }
      }

      /// <summary>
      /// Price6 (deprecated)
      /// </summary>
      public virtual decimal Price6
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Same fallback as the other prices: 0m when there is no info object.
            return this.ProductInfoObject.Price6;
         }
      }

      /// <summary>
      /// Price7 (deprecated)
      /// </summary>
      public virtual decimal Price7
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Reads Price7 from the info object, or gives 0m when it is null.
            return this.ProductInfoObject.Price7;
         }
      }

      /// <summary>
      /// Price8 (deprecated)
      /// </summary>
      public virtual decimal Price8
      {
         get
         {
            if( ProductInfoObject == null )
               return 0m;
            // Last of the eight read-through prices, with the same null fallback to 0m.
            return this.ProductInfoObject.Price8;
         }
      }

      #endregion Properties
   }
}
