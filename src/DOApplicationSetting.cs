/*
 * Adds an integer key to the preference record inherited from DOPreference, which carries the
 * constant, name, description and tracked value. The key is a serialized data member whose setter
 * ignores unchanged values and otherwise raises one change notification.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOApplicationSetting : DOPreference 
    {
        #region Fields
        private int _applicationSettingID;
        /// <summary>
        /// Built once and shared by every instance, so each notification reuses this one object.
        /// </summary>
        public static readonly PropertyChangedEventArgs _applicationSettingIDEventArgs = InfObservableHelper.CreateArgs<DOApplicationSetting>(x=>x.ApplicationSettingID);

        #endregion 

        #region Properties

        #region Data Properties
        /// <summary>
        /// The parameter ApplicationSettingID.
        /// </summary>
        [DataMember]
        public virtual int ApplicationSettingID
        {
            get { return this._applicationSettingID; }
            set
            {
                if (_applicationSettingID == value) return;
                _applicationSettingID = value;
                NotifyPropertyChanged(_applicationSettingIDEventArgs);
            }
        }
        #endregion
        #endregion 
    }
}
