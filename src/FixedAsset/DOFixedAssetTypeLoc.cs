/*
 * Holds a data contract record that pairs a fixed asset type ID with a fixed asset location ID,
 * plus its own ID and a description, built on DOFixedAssetGLCode like DOFixedAssetType. Each
 * setter skips unchanged values, stores the new one and passes a shared args instance to the
 * inherited NotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAssetTypeLoc: DOFixedAssetGLCode
    {
        #region Fields

        private int _fixedAssetTypeLocID;
        /// <summary>
        /// Stored as a bare ID with no object reference, unlike ParentType on DOFixedAssetType, so
        /// finding the type itself is left to callers.
        /// </summary>
        private int _fixedAssetTypeID;
        /// <summary>
        /// Zero until set; nothing here checks that it refers to an existing location.
        /// </summary>
        private int _fixedAssetLocationID;
        private string _description;

        /// <summary>
        /// Created once per class from property selectors and reused on every notification.
        /// </summary>
        public static readonly PropertyChangedEventArgs _fixedAssetTypeLocIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeLoc>(x => x.FixedAssetTypeLocID);
        public static readonly PropertyChangedEventArgs _fixedAssetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeLoc>(x => x.FixedAssetTypeID);
        public static readonly PropertyChangedEventArgs _fixedAssetLocationIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeLoc>(x => x.FixedAssetLocationID);
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeLoc>(x => x.Description);

        #endregion

        #region Properties
        [DataMember]
        public virtual int FixedAssetTypeLocID
        {
            get
            {
                return this._fixedAssetTypeLocID;
            }
            set
            {
                // Equal values return early, so a no-op assignment raises no notification.
                if (this._fixedAssetTypeLocID == value) return;
                this._fixedAssetTypeLocID = value;
                this.NotifyPropertyChanged(_fixedAssetTypeLocIDEventArgs);
            }
        }
        [DataMember]
        public virtual int FixedAssetTypeID
        {
            get
            {
                return this._fixedAssetTypeID;
            }
            set
            {
                if (this._fixedAssetTypeID == value) return;
                this._fixedAssetTypeID = value;
                this.NotifyPropertyChanged(_fixedAssetTypeIDEventArgs);
            }
        }
        [DataMember]
        public virtual int FixedAssetLocationID
        {
            get
            {
                return this._fixedAssetLocationID;
            }
            set
            {
                if (this._fixedAssetLocationID == value) return;
                this._fixedAssetLocationID = value;
                this.NotifyPropertyChanged(_fixedAssetLocationIDEventArgs);
            }
        }
        [DataMember]
        public virtual string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Ordinary string comparison, so switching between null and empty counts as a
                // change.
                if (this._description == value) return;
                this._description = value;
                this.NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        #endregion
    }
}
