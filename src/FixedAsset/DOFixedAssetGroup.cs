/*
 * Defines a serializable, change-notifying data object for a fixed asset group made of an integer
 * ID and a name. Each setter skips unchanged values and otherwise notifies with a cached static
 * args object.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAssetGroup : DOBase
    {
        #region [PROPERTIES]
        /// <summary>
        /// Starts at 0 until assigned; this class does no validation.
        /// </summary>
        private int _fixedAssetGroupID;
        [DataMember]
        public virtual int FixedAssetGroupID
        {
            get { return _fixedAssetGroupID; }
            set
            {
                // Assigning the current ID, for example 5 to 5, returns before any event fires.
                if (_fixedAssetGroupID == value) return;
                _fixedAssetGroupID = value;
                NotifyPropertyChanged(_fixedAssetGroupIDEventArgs);
            }
        }

        private string _groupName;
        [DataMember]
        public virtual string GroupName
        {
            get { return _groupName; }
            set
            {
                if (_groupName == value) return;
                _groupName = value;
                NotifyPropertyChanged(_groupNameEventArgs);
            }
        }
        #endregion [PROPERTIES]

        #region [CONSTRUCTERS]
        /// <summary>
        /// Leaves the ID at 0 and GroupName null.
        /// </summary>
        public DOFixedAssetGroup()
        {
        }
        #endregion [CONSTRUCTERS]

        #region [EVENTARGS HELPERS]
        /// <summary>
        /// Built once per type from property-selecting lambdas and passed by the matching setters.
        /// </summary>
        public static new readonly PropertyChangedEventArgs _fixedAssetGroupIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGroup>(x => x.FixedAssetGroupID);
        public static new readonly PropertyChangedEventArgs _groupNameEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGroup>(x => x.GroupName);
        #endregion [EVENTARGS HELPERS]
    }
}
