/*
 * Base data object for the audit and state fields (creator, creation and update stamps, active and
 * deleted flags, version, creator name) that derived objects send through the data contract
 * serializer. Each setter compares the new value with the stored one, stores it and then raises
 * PropertyChanged with a cached args object, so bound views see only real changes. Through
 * EditableObject, BeginEdit snapshots these same properties and CancelEdit writes them back
 * through the setters, which again raises notifications.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects
{
    [DataContract]
    public abstract class DOBase : EditableObject, INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// The data contract serializer does not run this constructor, so a deserialized instance
        /// gets its values only from the incoming data; a member missing there stays at its CLR
        /// default, such as false for IsActive and null for CreatedByName.
        /// </summary>
        public DOBase()
        {
            _createdDate = GlobalConstants.MinimumDate;
            _createdBy = 0;
            _updatedDate = GlobalConstants.MinimumDate;
            _updatedBy = 0;
            _isActive = true;
            _isDeleted = false;
            _version = 0;
            _createdByName = string.Empty;

        }

        #endregion

        #region Fields

        private int _createdBy;
        /// <summary>
        /// Each args object is built once, when the type is initialized, and is reused by its
        /// setter, so raising a change allocates nothing; these public static fields are shared by
        /// all instances.
        /// </summary>
        public static readonly PropertyChangedEventArgs _createdByEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.CreatedBy);
        private DateTime _createdDate;
        public static readonly PropertyChangedEventArgs _createdDateEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.CreatedDate);
        private int _updatedBy;
        public static readonly PropertyChangedEventArgs _updatedByEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.UpdatedBy);
        private DateTime _updatedDate;
        public static readonly PropertyChangedEventArgs _updatedDateEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.UpdatedDate);
        private bool _isActive;
        public static readonly PropertyChangedEventArgs _isActiveEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.IsActive);
        private bool _isDeleted;
        public static readonly PropertyChangedEventArgs _isDeletedEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.IsDeleted);
        private int _version;
        public static readonly PropertyChangedEventArgs _versionEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.Version);
        private string _createdByName;
        public static readonly PropertyChangedEventArgs _createdByNameEventArgs = InfObservableHelper.CreateArgs<DOBase>(x => x.CreatedByName);
        /// <summary>
        /// True while the data contract serializer is filling this instance, so a setter can keep
        /// an incoming value as it was stored.
        /// </summary>
        protected bool _isDeserializing;

        #endregion

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs before the serializer writes any member, so _isDeserializing is true while the
        /// setters receive stored values; OnDeserializedBase clears it after all members are set.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializingBase(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        private void OnDeserializedBase(StreamingContext context)
        {
            _isDeserializing = false;
        }

        /// <summary>
        /// Copies the delegate to a local first, so a handler removed between the null check and
        /// the call cannot cause a NullReferenceException; with no subscribers nothing happens.
        /// </summary>
        protected virtual void NotifyPropertyChanged(PropertyChangedEventArgs args)
        {
            var handler = PropertyChanged;
            if (null != handler)
                handler(this, args);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a new args object on every call, unlike the cached ones the setters pass, and
        /// accepts any string without checking that it names a property.
        /// </summary>
        public virtual void NotifyPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (null != handler)
                handler(this, new PropertyChangedEventArgs(propertyName));


        }

        #endregion

        #region Public Properties

        [DataMember]
        public virtual int CreatedBy
        {
            get { return _createdBy; }
            set
            {
                // Returns early when the value is unchanged, so assigning the current value raises
                // no PropertyChanged; every setter below has the same guard.
                if (_createdBy == value)
                    return;
                _createdBy = value;
                NotifyPropertyChanged(_createdByEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _createdDate; }
            set
            {
                if (_createdDate == value)
                    return;
                _createdDate = value;
                // Only the date part is kept: a value with a 14:30 time of day is stored at
                // midnight of that day, whereas UpdatedDate keeps the full value.
                _createdDate = _createdDate.Date;
                NotifyPropertyChanged(_createdDateEventArgs);
            }
        }

        [DataMember]
        public virtual int UpdatedBy
        {
            get { return _updatedBy; }
            set
            {
                if (_updatedBy == value)
                    return;
                _updatedBy = value;
                NotifyPropertyChanged(_updatedByEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime UpdatedDate
        {
            get { return _updatedDate; }
            set
            {
                if (_updatedDate == value)
                    return;
                _updatedDate = value;
                NotifyPropertyChanged(_updatedDateEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive == value)
                    return;
                _isActive = value;
                NotifyPropertyChanged(_isActiveEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (_isDeleted == value)
                    return;
                _isDeleted = value;
                NotifyPropertyChanged(_isDeletedEventArgs);
            }
        }

        [DataMember]
        public virtual int Version
        {
            get { return _version; }
            set
            {
                if (_version == value)
                    return;
                _version = value;
                NotifyPropertyChanged(_versionEventArgs);
            }
        }

        [DataMember]
        public virtual string CreatedByName
        {
            get { return _createdByName; }
            set
            {
                // String equality compares contents, so an equal string from another source raises
                // no event, and null to null returns early.
                if (_createdByName == value)
                    return;
                _createdByName = value;
                NotifyPropertyChanged(_createdByNameEventArgs);
            }
        }

        #endregion
    }
}
