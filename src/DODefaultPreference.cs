/*
 * Extends the preference data contract with a serializable DefaultPreferenceID that raises
 * PropertyChanged only when its value actually changes, using one argument object shared by all
 * instances.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using System.Data.SqlClient;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel.DataAnnotations;


namespace Mellelix.DataObjects
{
    [DataContract]
	public class DODefaultPreference : DOPreference
    {
 
        private int _defaultPreferenceID;
        [DataMember]
        public virtual int DefaultPreferenceID
        {
            get { return _defaultPreferenceID; }
            set
            {
                // Equal values return early, so reassigning the same ID, including the default 0,
                // notifies no one.
                if (_defaultPreferenceID == value)
                    return;
                _defaultPreferenceID = value;
                NotifyPropertyChanged(_defaultPreferenceIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _defaultPreferenceIDEventArgs = InfObservableHelper.CreateArgs<DODefaultPreference>(
            x => x.DefaultPreferenceID);




        #region Properties

        #endregion 
    }


}
