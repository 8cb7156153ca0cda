/*
 * Extends the fixed-asset data object with three text values, asset type, location and department
 * name, held as plain strings and declared as implementing IDOCustomFieldDisplay. Each setter
 * ignores an equal string, and otherwise stores it and raises PropertyChanged with a cached args
 * object.
 */
using Mellelix.CommonUtilities;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAssetResult : DOFixedAsset, IDOCustomFieldDisplay
    {
        #region Fields

        private string _assetType;
        /// <summary>
        /// Built once per class and reused by the AssetType setter for every change notification.
        /// </summary>
        public static readonly PropertyChangedEventArgs _assetTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetResult>(x => x.AssetType);

        private string _assetLocation;
        public static readonly PropertyChangedEventArgs _assetLocationEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetResult>(x => x.AssetLocation);

        private string _departmentName;
        public static readonly PropertyChangedEventArgs _departmentNameEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetResult>(x => x.DepartmentName);
        #endregion

        #region Properties
        [DataMember]
        public virtual string AssetType
        {
            get { return _assetType; }
            set
            {
                // String == compares contents, so identical text returns here without a
                // notification even when it comes from a different string instance.
                if (_assetType == value)
                {
                    return;
                }
                _assetType = value;
                NotifyPropertyChanged(_assetTypeEventArgs);
            }
        }

        /// <summary>
        /// Marked as a data member, so DataContract serialization includes it.
        /// </summary>
        [DataMember]
        public virtual string AssetLocation
        {
            get { return _assetLocation; }
            set
            {
                if (_assetLocation == value)
                {
                    return;
                }
                _assetLocation = value;
                NotifyPropertyChanged(_assetLocationEventArgs);
            }
        }

        [DataMember]
        public virtual string DepartmentName
        {
            get { return _departmentName; }
            set
            {
                if (_departmentName == value)
                {
                    return;
                }
                _departmentName = value;
                NotifyPropertyChanged(_departmentNameEventArgs);
            }
        }

        #endregion
    }
}
