/*
 * Models a node in a tree of fixed asset types for data contract serialization, with change
 * notification on each settable property. Each setter returns early when the new value equals the
 * current one; otherwise it stores the value and passes a shared PropertyChangedEventArgs instance
 * to the inherited NotifyPropertyChanged. The tree is held both ways: ParentID and ParentType
 * point up, Children points down, and nothing here keeps them in step. DisplayName builds a
 * dash-separated path from the ParentType chain on first read and caches it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAssetType : DOFixedAssetGLCode
    {
        #region Fields

        /// <summary>
        /// Starts empty so the first read of DisplayName builds the path, and any blank value makes
        /// the next read rebuild it.
        /// </summary>
        private string _displayName = string.Empty;
        private int _fixedAssetTypeID;
        private string _name;
        private string _description;
        private bool _canClaimDepInYOS;
        /// <summary>
        /// Left null until assigned, as is _assetTypeDepreciations, so readers of these lists must
        /// allow null.
        /// </summary>
        private IList<DOCustomField> _customFields;
        private int _parentID;
        private DOFixedAssetType _parentType;
        /// <summary>
        /// Begins as an empty list, so HasChildren is false for a new instance.
        /// </summary>
        private List<DOFixedAssetType> _children = new List<DOFixedAssetType>();
        private bool _hasChildren;
        private List<DOFixedAssetTypeDepreciation> _assetTypeDepreciations;


        /// <summary>
        /// Built once per class from a property selector and reused by every setter call, so each
        /// notification passes the same instance.
        /// </summary>
        public static readonly PropertyChangedEventArgs _fixedAssetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.FixedAssetTypeID);
        public static readonly PropertyChangedEventArgs _nameEventArgs             = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.Name);
        public static readonly PropertyChangedEventArgs _descriptionEventArgs      = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.Description);
        public static readonly PropertyChangedEventArgs _canClaimDepInYOSEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.CanClaimDepInYOS);
        public static readonly PropertyChangedEventArgs _customFieldsEventArgs     = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.CustomFields);
        public static readonly PropertyChangedEventArgs _parentIDEventArgs         = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.ParentID);
        public static readonly PropertyChangedEventArgs _parentTypeEventArgs       = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.ParentType);
        public static readonly PropertyChangedEventArgs _displayNameEventArgs      = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.DisplayName);
        public static readonly PropertyChangedEventArgs _childrenEventArgs         = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.Children);
        public static readonly PropertyChangedEventArgs _hasChildrenEventArgs      = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.HasChildren);
        public static readonly PropertyChangedEventArgs _assetTypeDepreciationsEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetType>(x => x.AssetTypeDepreciations);

        #endregion


        #region Properties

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
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Plain string equality, so null and empty count as different values and switching
                // between them notifies.
                if (this._name == value) return;
                this._name = value;
                this.NotifyPropertyChanged(_nameEventArgs);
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
                if (this._description == value) return;
                this._description = value;
                this.NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        [DataMember]
        public virtual bool CanClaimDepInYOS
        {
            get
            {
                return this._canClaimDepInYOS;
            }
            set
            {
                if (this._canClaimDepInYOS == value) return;
                this._canClaimDepInYOS = value;
                this.NotifyPropertyChanged(_canClaimDepInYOSEventArgs);
            }
        }
        [DataMember]
        public virtual IList<DOCustomField> CustomFields
        {
            get
            {
                return this._customFields;
            }
            set
            {
                // Collections are compared by reference: assigning a different list with the same
                // items still notifies, while adding to or removing from the current list raises
                // nothing here.
                if (ReferenceEquals(this._customFields, value)) return;
                this._customFields = value;
                this.NotifyPropertyChanged(_customFieldsEventArgs);
            }
        }
        [DataMember]
        public virtual int ParentID
        {
            get
            {
                return this._parentID;
            }
            set
            {
                if (this._parentID == value) return;
                this._parentID = value;
                this.NotifyPropertyChanged(_parentIDEventArgs);
            }
        }
        [DataMember]
        public virtual DOFixedAssetType ParentType
        {
            get
            {
                return this._parentType;
            }
            set
            {
                // Changing ParentType does not update ParentID or clear a cached DisplayName.
                if (ReferenceEquals(this._parentType, value)) return;
                this._parentType = value;
                this.NotifyPropertyChanged(_parentTypeEventArgs);
            }
        }

        /// <summary>
        /// Not a DataMember, so it stays out of the data contract and is rebuilt on first read
        /// after deserialization, since a null field also counts as blank.
        /// </summary>
        public virtual string DisplayName
        {
            get
            {
                // The computed value is cached without raising a notification, and later changes
                // to Description or any ancestor do not refresh it until DisplayName is set to a
                // blank value.
                if (string.IsNullOrWhiteSpace(this._displayName))
                {
                    // Example: grandparent (ID 1, Description "Vehicles", no parent), parent (ID
                    // 2, "Cars"), this Description "Sedan": the call on the parent recurses to the
                    // grandparent, which returns "Vehicles", giving "Vehicles - Cars" and then
                    // "Vehicles - Cars - Sedan".
                    this._displayName = GetDisplayName(this.ParentType, this._description);
                }
                return this._displayName;
            }
            set
            {
                if (this._displayName == value) return;
                this._displayName = value;
                this.NotifyPropertyChanged(_displayNameEventArgs);
            }
        }

        [DataMember]
        public virtual List<DOFixedAssetType> Children
        {
            get
            {
                return this._children;
            }
            set
            {
                // Null may be assigned; HasChildren then reports false.
                if (ReferenceEquals(this._children, value)) return;
                this._children = value;
                this.NotifyPropertyChanged(_childrenEventArgs);
            }
        }

        public virtual bool HasChildren
        {
            get
            {
                // The answer comes from Children alone; _hasChildren, written by the setter, is
                // not read here, so a null or empty Children gives false whatever was set.
                return Children != null && Children.Count > 0;
            }
            set
            {
                if (this._hasChildren == value) return;
                this._hasChildren = value;
                this.NotifyPropertyChanged(_hasChildrenEventArgs);
            }
        }

        [DataMember]
        public virtual List<DOFixedAssetTypeDepreciation> AssetTypeDepreciations
        {
            get
            {
                return this._assetTypeDepreciations;
            }
            set
            {
                if (ReferenceEquals(this._assetTypeDepreciations, value)) return;
                this._assetTypeDepreciations = value;
                this.NotifyPropertyChanged(_assetTypeDepreciationsEventArgs);
            }
        }


        /// <summary>
        /// Recurses up the ParentType chain, putting each ancestor's Description before currentName
        /// with " - " so the root ends up leftmost. It stops at a null type or one whose
        /// FixedAssetTypeID is 0, so that ancestor and all above it are left out. Description is
        /// used at every level, not Name.
        /// </summary>
        private string GetDisplayName(DOFixedAssetType type, string currentName)
        {
            if (type != null && type.FixedAssetTypeID != 0)
            {
                currentName = string.Format("{0} - {1}", GetDisplayName(type.ParentType, type.Description), currentName);
            }

            return currentName;
        }
        #endregion
    }
}
