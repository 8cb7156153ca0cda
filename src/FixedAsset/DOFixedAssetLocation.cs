/*
 * Represents one node in a tree of fixed-asset locations, adding an ID, name, description, parent
 * link (as both an ID and an object reference) and a child list to the GL code object. Each setter
 * ignores an equal value, and otherwise stores it and raises PropertyChanged with a shared args
 * object. DisplayName is built lazily on first read by walking ParentLocation upward and joining
 * descriptions with " - ". HasChildren is derived from Children.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAssetLocation : DOFixedAssetGLCode
    {
        #region Fields
        private int _fixedAssetLocationID;
        /// <summary>
        /// Each ...EventArgs field is created once per class from a property expression. The
        /// matching setter passes it to NotifyPropertyChanged, so raising a change allocates no new
        /// args object.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _fixedAssetLocationIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.FixedAssetLocationID);
        private string _name;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.Name);
        private string _description;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.Description);
        private int _parentID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _parentIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.ParentID);
        private DOFixedAssetLocation _parentLocation;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _parentLocationEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.ParentLocation);
        public static readonly System.ComponentModel.PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.DisplayName);
        /// <summary>
        /// Starts as an empty list, so a newly constructed location reports zero children rather
        /// than holding null.
        /// </summary>
        private List<DOFixedAssetLocation> _children = new List<DOFixedAssetLocation>();
        public static readonly System.ComponentModel.PropertyChangedEventArgs _childrenEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.Children);
        private bool _hasChildren;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _hasChildrenEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetLocation>(x => x.HasChildren);
        private string _displayName = string.Empty;
        #endregion
        #region Properties

        [DataMember]
        public virtual int FixedAssetLocationID
        {
            get { return _fixedAssetLocationID; }
            set
            {
                if (_fixedAssetLocationID == value)
                {
                    return;
                }
                _fixedAssetLocationID = value;
                NotifyPropertyChanged(_fixedAssetLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                {
                    return;
                }
                _name = value;
                NotifyPropertyChanged(_nameEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                if (_description == value)
                {
                    return;
                }
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        [DataMember]
        public virtual int ParentID
        {
            get { return _parentID; }
            set
            {
                if (_parentID == value)
                {
                    return;
                }
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }



        [DataMember]
        public virtual DOFixedAssetLocation ParentLocation
        {
            get { return _parentLocation; }
            set
            {
                if (_parentLocation == value)
                {
                    return;
                }
                _parentLocation = value;
                NotifyPropertyChanged(_parentLocationEventArgs);
            }
        }

        public virtual string DisplayName
        {
            get
            {
                // A null or whitespace value also triggers a rebuild, so assigning a blank
                // DisplayName makes the next read compute it again from the parent chain. The
                // computed value is stored without raising a notification.
                if (string.IsNullOrWhiteSpace(_displayName))
                {
                    // Starts from this location's Description, not its Name, and prepends each
                    // ancestor's Description.
                    _displayName = GetDisplayName(this.ParentLocation,this._description);
                }

                return _displayName;

            }
            set
            {
                if (_displayName == value)
                {
                    return;
                }
                _displayName = value;
                NotifyPropertyChanged(_displayNameEventArgs);
            }
        }


        [DataMember]
        public virtual List<DOFixedAssetLocation> Children
        {
            get { return _children; }
            set
            {
                // List<T> does not overload ==, so this compares references. The same instance
                // returns early, while a different list with identical items is stored and
                // notified.
                if (_children == value)
                {
                    return;
                }
                _children = value;
                NotifyPropertyChanged(_childrenEventArgs);
            }
        }


        public virtual bool HasChildren
        {
            get
            {

                // Read from the current Children list every time. A null list counts as no
                // children.
                return Children != null && Children.Count > 0;
            }
            set
            {
                if (_hasChildren == value)
                {
                    return;
                }
                _hasChildren = value;
                NotifyPropertyChanged(_hasChildrenEventArgs);
            }
        }

        /// <summary>
        /// Recursively prefixes currentName with the path of location and its ancestors. It stops
        /// at a null location or at one whose FixedAssetLocationID is 0, and that stopping location
        /// adds nothing. Example: own Description "Shelf", parent ID 5 "Room", grandparent ID 2
        /// "Building" with no parent. The innermost call returns "Building", the next gives
        /// "Building - Room", and the outer call yields "Building - Room - Shelf".
        /// </summary>
        private string GetDisplayName(DOFixedAssetLocation location, string currentName)
        {
                if ((location != null) && (location.FixedAssetLocationID != 0))
                {
                    currentName = string.Format("{0} - {1}", this.GetDisplayName(location.ParentLocation, location.Description), currentName);
                }

                return currentName;
        }

        #endregion
    }
}
