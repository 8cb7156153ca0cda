/*
 * Adds to the serial stock record from DOProductStockSerialBase a serialized DOProduct reference.
 * Its setter raises a change notification only when the new value differs by !=, and it reuses one
 * shared event-args instance.
 */
namespace Mellelix.DataObjects.Products
{
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Abstract;
    using Helpers;

    [DataContract]
    public class DOProductStockSerialResult : DOProductStockSerialBase
    {
        private DOProduct _productReferenceObject;
        [DataMember]
        public virtual DOProduct ProductReferenceObject
        {
            get { return _productReferenceObject; }
            set
            {
                if (_productReferenceObject != value)
                {
                    _productReferenceObject = value;
                    NotifyPropertyChanged(_productReferenceObjectEventArgs);
                }
            }
        }
        /// <summary>
        /// Built once per type from the property lambda and reused for every notification.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productReferenceObjectEventArgs = InfObservableHelper.CreateArgs<DOProductStockSerialResult>(x => x.ProductReferenceObject);
    }
}
