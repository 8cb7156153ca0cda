/*
 * Holds a stored file resource: its key, the key and kind of the entity it belongs to, the file's
 * bytes and a thumbnail, and its location, name and description. Each setter skips values equal to
 * the current one and otherwise raises a change notification via a static args instance per
 * property. FileName is the one derived value: when it is empty, it is filled from the last
 * segment of FileLocation the first time it is read.
 */
using System;
using System.ComponentModel;
using System.IO;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOResource : DOBase
    {
        private Int32 _resourceID;
        [DataMember]
        public virtual Int32 ResourceID
        {
            get { return this._resourceID; }
            set
            {
                if (_resourceID == value) return;
                _resourceID = value;
                NotifyPropertyChanged(_resourceIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _resourceIDEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.ResourceID);

        private Int32 _entityID;
        [DataMember]
        public virtual Int32 EntityID
        {
            get { return this._entityID; }
            set
            {
                if (_entityID == value) return;
                _entityID = value;
                NotifyPropertyChanged(_entityIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.EntityID);

        private ResourceType _resourceType;
        [DataMember]
        public virtual ResourceType ResourceType
        {
            get { return this._resourceType; }
            set
            {
                if (_resourceType == value) return;
                _resourceType = value;
                NotifyPropertyChanged(_resourceTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _resourceTypeEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.ResourceType);

        /// <summary>
        /// Arrays compare by reference, so changing bytes inside the current array raises nothing,
        /// while assigning a new array with identical contents still notifies.
        /// </summary>
        private Byte[] _originalData;
        [DataMember]
        public virtual Byte[] OriginalData
        {
            get { return this._originalData; }
            set
            {
                if (_originalData == value) return;
                _originalData = value;
                NotifyPropertyChanged(_originalDataEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _originalDataEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.OriginalData);


        private String _fileLocation;
        [DataMember]
        public virtual String FileLocation
        {
            get { return this._fileLocation; }
            set
            {
                if (_fileLocation == value) return;
                _fileLocation = value;
                NotifyPropertyChanged(_fileLocationEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fileLocationEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.FileLocation);

        private String _fileName;
        [DataMember]
        public virtual String FileName
        {
            get
            {
                // Example: with no name set and FileLocation "C:\docs\report.pdf", FileInfo.Name
                // yields "report.pdf", which is stored through the setter, so a read raises a
                // change notification. A whitespace-only name counts as empty and is replaced.
                // Serializing also reads this getter, so the derived name is what gets written.
                if (String.IsNullOrWhiteSpace(_fileName) && !String.IsNullOrWhiteSpace(FileLocation))
                {
                    // FileInfo only parses the path here, so the file need not exist; a path the
                    // runtime rejects as malformed makes the constructor throw and the read fails.
                    var fi = new FileInfo(FileLocation);
                    FileName = fi.Name;
                }
                // Once a name is stored, later changes to FileLocation leave it as it is; clear
                // FileName to derive it again.
                return _fileName;
            }
            set
            {
                if (_fileName == value) return;
                _fileName = value;
                NotifyPropertyChanged(_fileNameEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fileNameEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.FileName);

        private String _description;
        [DataMember]
        public virtual String Description
        {
            get { return this._description; }
            set
            {
                if (_description == value) return;
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.Description);

        private Byte[] _thumbnailData;
        [DataMember]
        public virtual Byte[] ThumbnailData
        {
            get { return this._thumbnailData; }
            set
            {
                // The same reference rule as OriginalData applies to the thumbnail bytes.
                if (_thumbnailData == value) return;
                _thumbnailData = value;
                NotifyPropertyChanged(_thumbnailDataEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _thumbnailDataEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.ThumbnailData);

        private MellelixEntity _entity;
        [DataMember]
        public virtual MellelixEntity Entity
        {
            get { return this._entity; }
            set
            {
                if (_entity == value) return;
                _entity = value;
                // The args raised here are built from Entity, so listeners see the Entity name
                // despite the field's name.
                NotifyPropertyChanged(_moduleEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _moduleEventArgs = InfObservableHelper.CreateArgs<DOResource>(x => x.Entity);
    }
}
