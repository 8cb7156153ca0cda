/*
 * Holds one product type with its id, code, description, customer item type id and pricing levels.
 * Each is a [DataMember] that stores into a private field and raises DOBase's
 * NotifyPropertyChanged only when the new value differs. The static event args per property are
 * created once at type initialization and shared by every instance. DisplayCodeAndDescription is
 * the one computed member: it has no [DataMember], so it stays out of the data contract. Its
 * getter rebuilds the text from Code and Description on every read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductType : DOBase
    {                        
        #region ProductTypeID
        private int _productTypeID;                    
        public static readonly PropertyChangedEventArgs _productTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProductType>(x => x.ProductTypeID);
        [DataMember]
        public virtual int ProductTypeID
        {
            get { return _productTypeID; }
            set
            {
                // Value comparison on an int, so reassigning the same id is silent.
                if (_productTypeID == value) { return; }
                    _productTypeID = value;
                NotifyPropertyChanged(_productTypeIDEventArgs);
            }
        }
        #endregion
        #region Code
        private string _code;                    
        public static readonly PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.CreateArgs<DOProductType>(x => x.Code);
        [DataMember]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                // string == compares contents, so an equal but separate string is ignored, while
                // changing null to an empty string counts as a change.
                if (_code == value) { return; }
                    _code = value;
                NotifyPropertyChanged(_codeEventArgs);
            }
        }
        #endregion
        #region Description
        private string _description;                    
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductType>(x => x.Description);
        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                if (_description == value) { return; }
                    _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        #endregion
        #region CustomerItemTypeID
        private int _customerItemTypeID;                    
        public static readonly PropertyChangedEventArgs _customerItemTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProductType>(x => x.CustomerItemTypeID);
        [DataMember]
        public virtual int CustomerItemTypeID
        {
            get { return _customerItemTypeID; }
            set
            {
                if (_customerItemTypeID == value) { return; }
                    _customerItemTypeID = value;
                NotifyPropertyChanged(_customerItemTypeIDEventArgs);
            }
        }
        #endregion
        #region PricingLevels
        private List<DOProductPricingLevel> _pricingLevels;                    
        public static readonly PropertyChangedEventArgs _pricingLevelsEventArgs = InfObservableHelper.CreateArgs<DOProductType>(x => x.PricingLevels);
        [DataMember]
        public virtual List<DOProductPricingLevel> PricingLevels
        {
            get { return _pricingLevels; }
            set
            {
                // A reference comparison: a new list with the same items notifies, but changes
                // made inside the held list raise nothing.
                if (_pricingLevels == value) { return; }
                    _pricingLevels = value;
                NotifyPropertyChanged(_pricingLevelsEventArgs);
            }
        }
        #endregion
        #region DisplayCodeAndDescription
        private string _displayCodeAndDescription;
        public static readonly PropertyChangedEventArgs _displayCodeAndDescriptionEventArgs = InfObservableHelper.CreateArgs<DOProductType>(x => x.DisplayCodeAndDescription);

        public virtual string DisplayCodeAndDescription
        {
            get
            {
                // Whitespace-only counts as empty, so Code "P1" with Description "  " gives just
                // "P1", and a null Code then yields null.
                if (string.IsNullOrWhiteSpace(Description) == true)
                {
                    _displayCodeAndDescription = Code;
                }
                else
                {
                    // Code "P1" and Description "Widget" give "P1 - Widget"; string.Format renders
                    // a null Code as empty, giving " - Widget".
                    _displayCodeAndDescription = string.Format("{0} - {1}", Code, Description);
                }

                // The field is overwritten before returning, so each read reflects the current
                // Code and Description rather than whatever was last assigned.
                return _displayCodeAndDescription;
            }
            set
            {
                if (_displayCodeAndDescription == value) { return; }
                    _displayCodeAndDescription = value;
                NotifyPropertyChanged(_displayCodeAndDescriptionEventArgs);
            }
        }
        #endregion
    }
}
