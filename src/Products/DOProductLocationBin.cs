/*
 * Holds one bin within a product location as a serializable, observable record: its own ID, the
 * owning location's ID, a description and a reference to the location object. Each setter ignores
 * a value equal to the stored one; otherwise it stores the value and raises PropertyChanged
 * through DOBase with static args built once per type.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductLocationBin : DOBase
    {
        #region PropertyDeclaration
        private int _productLocationBinID;
        public static readonly PropertyChangedEventArgs _productLocationBinIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocationBin>(x => x.ProductLocationBinID);


        private int _productLocationID;
        public static readonly PropertyChangedEventArgs _productLocationIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocationBin>(x => x.ProductLocationID);


        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductLocationBin>(x => x.Description);


        private DOProductLocation _productLocationObject;
        public static readonly PropertyChangedEventArgs _productLocationObjectEventArgs = InfObservableHelper.CreateArgs<DOProductLocationBin>(x => x.ProductLocationObject);



        #endregion

        #region PropertyDefinition
        [DataMember]
        public virtual int ProductLocationBinID
        {
            get { return _productLocationBinID; }
            set
            {
                if (_productLocationBinID == value)
                    return;

                _productLocationBinID = value;
                NotifyPropertyChanged(_productLocationBinIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductLocationID
        {
            get { return _productLocationID; }
            set
            {
                if (_productLocationID == value)
                    return;

                _productLocationID = value;
                NotifyPropertyChanged(_productLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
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
        /// Setting ProductLocationObject does not change ProductLocationID. Adding the bin to a
        /// location's BinLocations list sets neither of them, so the code that builds these objects
        /// must keep both directions of the link in step.
        /// </summary>
        [DataMember]
        public virtual DOProductLocation ProductLocationObject
        {
            get { return _productLocationObject; }
            set
            {
                // Reassigning the same location instance returns early and raises no event.
                if (_productLocationObject == value)
                    return;

                _productLocationObject = value;
                NotifyPropertyChanged(_productLocationObjectEventArgs);
            }
        }
        #endregion
    }
}
