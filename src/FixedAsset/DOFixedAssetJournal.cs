/*
 * Extends the DOJournal data object with an export ID and an account string, both serialized.
 * Their setters follow the same pattern as the other data objects: return when unchanged, else
 * store and notify.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects.FixedAsset
{
    /// <summary>
    /// Inherits everything else from DOJournal; only the two members below are added here.
    /// </summary>
    [DataContract]
    public class DOFixedAssetJournal : DOJournal
    {
        #region [PROPERTIES]

        /// <summary>
        /// Int with default 0, so 0 is the value for a journal with no export ID assigned.
        /// </summary>
        private int _exportID;
        [DataMember]
        public virtual int ExportID
        {
            get { return _exportID; }
            set
            {
                if (_exportID == value) return;
                _exportID = value;
                NotifyPropertyChanged(_exportIDEventArgs);
            }
        }

        /// <summary>
        /// Free-form account string with no lookup or validation in this class; equal strings do
        /// not raise an event.
        /// </summary>
        private string _account;
        [DataMember]
        public virtual string Account
        {
            get { return _account; }
            set
            {
                if (_account == value) return;
                _account = value;
                NotifyPropertyChanged(_accountEventArgs);
            }
        }
        #endregion [PROPERTIES]

        #region [CONSTRUCTERS]

        public DOFixedAssetJournal()
        {
        }
        #endregion [CONSTRUCTERS]

        #region [EVENTARGS HELPERS]
        /// <summary>
        /// Created once per type, shared by every instance, and passed by the setters above.
        /// </summary>
        public static new readonly PropertyChangedEventArgs _exportIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetJournal>(x => x.ExportID);
        public static new readonly PropertyChangedEventArgs _accountEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetJournal>(x => x.Account);
        #endregion [EVENTARGS HELPERS]
    }
}
