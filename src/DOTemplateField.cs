/*
 * Holds one template field as an observable data object with an ID, a TemplateTypes value, a
 * display name and a description. Each setter ignores an unchanged value; otherwise it stores the
 * value and calls NotifyPropertyChanged with a static args object created once for that property.
 */
namespace Mellelix.DataObjects
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Helpers;

    public class DOTemplateField : DOBase
    {
        #region Member Variables, PropertyChangedEventArgs

        private Int32 _templateFieldID = 0;

        /// <summary>
        /// The args object is built once per type from a lambda naming the property, so every
        /// change notification reuses it.
        /// </summary>
        public static readonly PropertyChangedEventArgs _templateFieldIDEventArgs = InfObservableHelper.CreateArgs<DOTemplateField>(x => x.TemplateFieldID);

        /// <summary>
        /// Until assigned, this holds the enum's zero value.
        /// </summary>
        private TemplateTypes _templateType;

        public static readonly PropertyChangedEventArgs _templateTypeEventArgs = InfObservableHelper.CreateArgs<DOTemplateField>(x => x.TemplateType);

        private String _displayName;

        public static readonly PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOTemplateField>(x => x.DisplayName);

        private String _description;

        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOTemplateField>(x => x.Description);

        #endregion Member Variables, PropertyChangedEventArgs
        #region Public Properties

        [DataMember]
        public virtual Int32 TemplateFieldID
        {
            get { return _templateFieldID; }
            set
            {
                // Returning early keeps listeners from hearing about assignments that change
                // nothing.
                if (_templateFieldID.Equals(value))
                {
                    return;
                }
                _templateFieldID = value;
                NotifyPropertyChanged(_templateFieldIDEventArgs);
            }
        }

        [DataMember]
        public virtual TemplateTypes TemplateType
        {
            get { return _templateType; }
            set
            {
                if (_templateType.Equals(value))
                {
                    return;
                }
                _templateType = value;
                NotifyPropertyChanged(_templateTypeEventArgs);
            }
        }

        [DataMember]
        public virtual String DisplayName
        {
            get { return _displayName; }
            set
            {
                // String == compares content ordinally, so re-setting equal text or null over null
                // raises no notification.
                if (_displayName == value)
                {
                    return;
                }
                _displayName = value;
                NotifyPropertyChanged(_displayNameEventArgs);
            }
        }

        [DataMember]
        public virtual String Description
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
        #endregion Public Properties
    }
}
