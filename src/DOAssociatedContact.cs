/*
 * Describes a contact linked to an entity as a serializable, change-notifying data object built on
 * DOBase. Each stored property keeps a private field and a static event-args instance. Its setter
 * stores the value and raises NotifyPropertyChanged only when the new value differs from the old
 * one. ContactName is derived from the attached contact detail rather than stored. ContactDetailID
 * is kept separately from ContactDetailObject, so setting one does not update the other.
 */
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOAssociatedContact : DOBase
    {

        #region Private Members

        private int _associatedContactID;
        /// <summary>
        /// Created once at type initialization and passed to NotifyPropertyChanged on every change
        /// of AssociatedContactID, like the other static event-args fields in this class.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _associatedContactIDEventArgs = InfObservableHelper.CreateArgs<DOAssociatedContact>(x => x.AssociatedContactID);

        private AssociatedContactType _associatedContactType;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _associatedContactTypeEventArgs = InfObservableHelper.CreateArgs<DOAssociatedContact>(x => x.AssociatedContactType);

        private int _contactDetailID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _contactDetailIDEventArgs = InfObservableHelper.CreateArgs<DOAssociatedContact>(x => x.ContactDetailID);

        private int _entityID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOAssociatedContact>(x => x.EntityID);

        private DOContactDetail _contactDetailObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _contactDetailObjectEventArgs = InfObservableHelper.CreateArgs<DOAssociatedContact>(x => x.ContactDetailObject);

        private List<DOCustomFieldValue> _customFieldValues;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _customFieldValuesEventArgs = InfObservableHelper.CreateArgs<DOAssociatedContact>(x => x.CustomFieldValues);


        #endregion

        #region Public Properties

        [System.Runtime.Serialization.DataMember]
        public virtual int AssociatedContactID
        {
            get
            {
                return this._associatedContactID;
            }
            set
            {

                // Equal values return early, so an assignment that changes nothing raises no
                // notification.
                if (this._associatedContactID == value)
                {
                    return;
                }

                this._associatedContactID = value;

                this.NotifyPropertyChanged(DOAssociatedContact._associatedContactIDEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual AssociatedContactType AssociatedContactType
        {
            get
            {
                return this._associatedContactType;
            }
            set
            {

                if (this._associatedContactType == value)
                {
                    return;
                }

                this._associatedContactType = value;

                this.NotifyPropertyChanged(DOAssociatedContact._associatedContactTypeEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int ContactDetailID
        {
            get
            {
                return this._contactDetailID;
            }
            set
            {

                // Only the id is stored here; ContactDetailObject is neither looked up nor cleared
                // when it changes, so the two can refer to different details.
                if (this._contactDetailID == value)
                {
                    return;
                }

                this._contactDetailID = value;

                this.NotifyPropertyChanged(DOAssociatedContact._contactDetailIDEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int EntityID
        {
            get
            {
                return this._entityID;
            }
            set
            {

                if (this._entityID == value)
                {
                    return;
                }

                this._entityID = value;

                this.NotifyPropertyChanged(DOAssociatedContact._entityIDEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual DOContactDetail ContactDetailObject
        {
            get
            {
                return this._contactDetailObject;
            }
            set
            {

                // A new detail object raises only this property's notification; ContactName, which
                // reads from it, gets no notification of its own.
                if (this._contactDetailObject == value)
                {
                    return;
                }

                this._contactDetailObject = value;

                this.NotifyPropertyChanged(DOAssociatedContact._contactDetailObjectEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual List<DOCustomFieldValue> CustomFieldValues
        {
            get
            {
                return this._customFieldValues;
            }
            set
            {

                // List<T> has no == overload, so this is a reference comparison: assigning a
                // different list instance notifies, while adding to or removing from the current
                // list raises nothing.
                if (this._customFieldValues == value)
                {
                    return;
                }

                this._customFieldValues = value;

                this.NotifyPropertyChanged(DOAssociatedContact._customFieldValuesEventArgs);

            }
        }

        /// <summary>
        /// Not marked as a data member, so it is left out of serialization and recomputed from
        /// ContactDetailObject on each read.
        /// </summary>
        public virtual string ContactName
        {
            get
            {
                string retstr = string.Empty;
                // With no detail attached the result is string.Empty; otherwise FullName is
                // returned unchanged.
                if (this.ContactDetailObject != null)
                {
                    retstr = this.ContactDetailObject.FullName;
                }

                return retstr;

            }
            // The setter discards any assigned value, so ContactName can only change through
            // ContactDetailObject.
            set
            {

            }
        }
        #endregion


        /// <summary>
        /// Leaves CustomFieldValues null, so code that reads the list has to check for null or
        /// assign a list first.
        /// </summary>
        public DOAssociatedContact() { }
    }
}
