/*
 * Extends DOProductPricingLevelBase with one serializable IsChecked flag that raises
 * PropertyChanged only when its value actually changes.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductPricingLevel : DOProductPricingLevelBase
    {
        #region PropertyDeclaration
        private bool _isChecked;
        public static readonly PropertyChangedEventArgs _isCheckedEventArgs = InfObservableHelper.CreateArgs<DOProductPricingLevel>(x => x.IsChecked);

        #endregion

        #region PropertyDefinition
        [DataMember]
        public virtual bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // The flag starts false, so setting false on a new instance raises no event.
                if (_isChecked == value)
                    return;

                _isChecked = value;
                NotifyPropertyChanged(_isCheckedEventArgs);
            }
        }
        #endregion
    }
}
