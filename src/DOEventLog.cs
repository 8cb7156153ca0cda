/*
 * Holds one logged event as a serializable record that raises change notifications: its key,
 * severity level, category, application type, the machine and user it came from, a title and a
 * description. Each stored property's setter returns early when the new value equals the current
 * one and otherwise raises a change notification with a static args instance built once per
 * property. The remaining properties are computed on each read from the stored ones: a description
 * with newlines stripped, and text forms of the three enums. None of these are marked as data
 * members, so the serializer skips them.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
	/// <summary>
	/// Under a data contract only members marked as data members are serialized, so the computed
	/// display properties below never travel with the record.
	/// </summary>
	[DataContract]
    public class DOEventLog : DOBase 
    {
        /// <summary>
        /// Backing store for the log entry's key; it stays zero until assigned.
        /// </summary>
        private int _eventLogID;
        [DataMember]
        public virtual int EventLogID
        {
            get { return this._eventLogID; }
            set
            {
                if (_eventLogID == value) return;
                _eventLogID = value;
                // The args raised here are built from EventLogID, so listeners see the EventLogID
                // name despite the field's name.
                NotifyPropertyChanged(_resourceIDEventArgs);
            }
        }
        /// <summary>
        /// Created once when the type initializes and reused for every notification from any
        /// instance.
        /// </summary>
        public static readonly PropertyChangedEventArgs _resourceIDEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.EventLogID);

        private EventLogEntryTypeMellelix _level;
        [DataMember]
        public virtual EventLogEntryTypeMellelix Level
        {
            get { return this._level; }
            set
            {
                // Enum values compare by their underlying number, so assigning the same level
                // again raises no notification.
                if (_level == value) return;
                _level = value;
                NotifyPropertyChanged(_levelEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _levelEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.Level);


        private EventCategory _category;
        [DataMember]
        public virtual EventCategory Category
        {
            get { return this._category; }
            set
            {
                if (_category == value) return;
                _category = value;
                NotifyPropertyChanged(_categoryEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _categoryEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.Category);



        private ApplicationType _appType;
        [DataMember]
        public virtual ApplicationType AppType
        {
            get { return this._appType; }
            set
            {
                if (_appType == value) return;
                _appType = value;
                NotifyPropertyChanged(_appTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _appTypeEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.AppType);


        private string _machineName;
        [DataMember]
        public virtual string MachineName
        {
            get { return this._machineName; }
            set
            {
                // String == compares contents, so assigning an equal but separate string raises
                // nothing; null over null also returns early.
                if (_machineName == value) return;
                _machineName = value;
                NotifyPropertyChanged(_machineNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _machineNameEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.MachineName);

        private string _userDomainName;
        [DataMember]
        public virtual string UserDomainName
        {
            get { return this._userDomainName; }
            set
            {
                if (_userDomainName == value) return;
                _userDomainName = value;
                NotifyPropertyChanged(_userDomainNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _userDomainNameEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.UserDomainName);

        private string _userName;
        [DataMember]
        public virtual string UserName
        {
            get { return this._userName; }
            set
            {
                if (_userName == value) return;
                _userName = value;
                NotifyPropertyChanged(_userNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _userNameEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.UserName);


      

        private string _title;
        [DataMember]
        public virtual string Title
        {
            get { return this._title; }
            set
            {
                if (_title == value) return;
                _title = value;
                NotifyPropertyChanged(_titleEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _titleEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.Title);


        private string _description;
        [DataMember]
        public virtual string Description
        {
            get { return this._description; }
            set
            {
                if (_description == value) return;
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.Description);


        private string _descriptionShort;
        public virtual string DescriptionSingleLine
        {
            // Returns null when Description is null. Only the current platform's newline sequence
            // is removed; for example "a\r\nb" becomes "ab" on Windows, while a lone "\n" is kept.
            get { return this.Description == null ? null : this.Description.Replace(Environment.NewLine, ""); }
            set
            {
                if (_descriptionShort == value) return;
                _descriptionShort = value;
                NotifyPropertyChanged(_descriptionShortEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _descriptionShortEventArgs = InfObservableHelper.CreateArgs<DOEventLog>(x => x.DescriptionSingleLine);


        /// <summary>
        /// Yields the enum member's name, or its number when the stored value matches no named
        /// member; it is recomputed on every read and raises no change notification of its own.
        /// </summary>
        public virtual string dLevel
        {
            get { return Level.ToString(); }
        }
        public virtual string dCategory
        {
            get { return Category.ToString(); }
        }
        /// <summary>
        /// Same text conversion as dLevel, applied to AppType; none of these display strings is
        /// serialized, since they lack data member marks.
        /// </summary>
        public virtual string dApplicationType
        {
            get { return AppType.ToString(); }
        }
    }
}
