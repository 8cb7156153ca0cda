/*
 * Holds a named preference and tracks whether its value has changed since it was first set. The
 * first Value assignment that differs from the current value copies it into the original value and
 * marks the record initialised. IsDirty then compares the original and current values on each
 * read. Other setters skip unchanged values and raise change notifications through static args
 * instances.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
    [DataContract]
    public abstract class DOPreference : DOBase
    {
        #region Fields
        private string _constant;
        public static readonly PropertyChangedEventArgs _constantEventArgs = InfObservableHelper.CreateArgs<DOPreference>(x => x.Constant);

        private string _name;
        public static readonly PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOPreference>(x => x.Name);

        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOPreference>(x => x.Description);

        private string _value;
        public static readonly PropertyChangedEventArgs _valueEventArgs = InfObservableHelper.CreateArgs<DOPreference>(x => x.Value);
        #endregion

        #region Properties

        #region Data Properties
        /// <summary>
        /// Because it is serialized, a true value arriving with the data keeps the next Value
        /// assignment from replacing OriginalValue.
        /// </summary>
        [DataMember]
        public virtual bool IsInitialised { get; set; }

        /// <summary>
        /// The parameter Constant.
        /// </summary>
        [DataMember]
        public virtual string Constant
        {
            get { return this._constant; }
            set
            {
                if (_constant == value) return;
                _constant = value;
                NotifyPropertyChanged(_constantEventArgs);
            }
        }
        /// <summary>
        /// The parameter Name.
        /// </summary>
        [DataMember]
        public virtual string Name
        {
            get { return this._name; }
            set
            {
                if (_name == value) return;
                _name = value;
                NotifyPropertyChanged(_nameEventArgs);
            }
        }
        /// <summary>
        /// The parameter Description.
        /// </summary>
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

        /// <summary>
        /// The first value assigned to the parameter Value.
        /// </summary>
        private string _originalValue = String.Empty;
        [DataMember]
        public virtual string Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                _value = value;
                // Example: on a new instance, setting Value to "5" records "5" as the original.
                // Setting "6" then makes IsDirty true, and setting "5" again makes it false, since
                // the original is kept.
                if (!IsInitialised)
                {
                    _originalValue = String.Copy(_value);
                    IsInitialised = true;
                }
                NotifyPropertyChanged(_valueEventArgs);
            }
        }

        [DataMember]
        public virtual string OriginalValue
        {
            get { return this._originalValue; }
            set
            {
                // Assigning here raises no change notification, either for this property or for
                // IsDirty.
                if (_originalValue == value) return;
                _originalValue = value;
            }
        }
        [DataMember]
        public virtual bool IsDirty
        {
            get
            {
                // Before any Value assignment the current value is null and the original is empty,
                // so this reads true until Value is first set.
                return _originalValue != _value;
            }
            // Assigned values are discarded, so an incoming IsDirty has no effect; the getter
            // always recomputes.
            set { }
        }
        #endregion
        #endregion
    }
}
