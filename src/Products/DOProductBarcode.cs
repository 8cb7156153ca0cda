/*
 * Holds one barcode entry for a product, with its ID, the owning product's ID and object, the
 * barcode text, a primary flag and an image string, as a data-contract object. Each property
 * raises the inherited NotifyPropertyChanged, using a static args object, only when the new value
 * differs from the stored one.
 */
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductBarcode : DOBase
    {
        #region Fields & Properties

        private int _barcodeID;
        /// <summary>
        /// Created once for the class and shared by every instance's notifications; the other
        /// properties follow the same pattern.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _barcodeIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBarcode>(x => x.BarcodeID);
        [DataMember]
        public virtual int BarcodeID
        {
            get { return _barcodeID; }
            set
            {
                // Assigning the value already stored is a no-op, with no write and no event.
                if (_barcodeID != value)
                {
                    _barcodeID = value;
                    NotifyPropertyChanged(_barcodeIDEventArgs);
                }
            }
        }

        private int _productID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBarcode>(x => x.ProductID);
        [DataMember]
        public virtual int ProductID
        {
            get { return _productID; }
            set
            {
                if (_productID != value)
                {
                    _productID = value;
                    NotifyPropertyChanged(_productIDEventArgs);
                }
            }
        }

        private string _barcode;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _barcodeEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBarcode>(x => x.Barcode);
        [DataMember]
        public virtual string Barcode
        {
            get { return _barcode; }
            set
            {
                // String inequality compares content ordinally, so an equal string from another
                // source raises nothing, while a change of letter case, such as "ABC" to "abc",
                // counts as a change.
                if (_barcode != value)
                {
                    _barcode = value;
                    NotifyPropertyChanged(_barcodeEventArgs);
                }
            }
        }

        private bool _isPrimary;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isPrimaryEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBarcode>(x => x.IsPrimary);
        [DataMember]
        public virtual bool IsPrimary
        {
            get { return _isPrimary; }
            set
            {
                // Only this record's flag is set; nothing in this class clears IsPrimary on other
                // barcodes of the same product.
                if (_isPrimary != value)
                {
                    _isPrimary = value;
                    NotifyPropertyChanged(_isPrimaryEventArgs);
                }
            }
        }

        private DOProduct _productObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productObjectEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBarcode>(x => x.ProductObject);
        [DataMember]
        public virtual DOProduct ProductObject
        {
            get { return _productObject; }
            set
            {
                // Independent of ProductID: assigning the product object does not update the ID,
                // and assigning the ID does not update the object.
                if (_productObject != value)
                {
                    _productObject = value;
                    NotifyPropertyChanged(_productObjectEventArgs);
                }
            }
        }

        private string _primaryImage;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _primaryImageEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOProductBarcode>(x => x.PrimaryImage);
        [DataMember]
        public virtual string PrimaryImage
        {
            get { return _primaryImage; }
            set
            {
                // The same ordinal content comparison as Barcode decides whether a notification is
                // raised.
                if (_primaryImage != value)
                {
                    _primaryImage = value;
                    NotifyPropertyChanged(_primaryImageEventArgs);
                }
            }
        }

        #endregion

        #region Constructors

        #endregion

        #region Internal / Protected

        #endregion
    }
}
