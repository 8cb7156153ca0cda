/*
 * Holds an email link as a serializable data object whose values live either in private fields or,
 * once LookupExternal is assigned, in that lookup record's text fields. Each property raises a
 * change notification through the DOBase NotifyPropertyChanged helper, using a shared event-args
 * instance. EntityID, AssociatedContactID, EmailLinkType and EmailToUseType write their value into
 * LookupExternal as text on set and parse it back on every get. While a lookup record is attached
 * it is the source of these values, and the private fields are used only when it is null.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Common
{
    [DataContract]
    public class DOEmailLink : DOBase
    {

        #region Private Members

        private int _lookupExternalID;
        /// <summary>
        /// Built once when the type is initialized and reused for every change notification of
        /// LookupExternalID; each of the other static event-args fields works the same way for its
        /// own property.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _lookupExternalIDEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.LookupExternalID);


        private DOLookupExternal _lookupExternal;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _LookupExternalEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.LookupExternal);


        private DOAssociatedContact _associatedContact;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _associatedContactEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.AssociatedContact);


        private int _entityID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.EntityID);


        private int _associatedContactID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _associatedContactIDEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.AssociatedContactID);


        private EmailLinkTypes _emailLinkType;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _emailLinkTypeEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.EmailLinkType);


        private EmailToUse _emailToUseType;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _emailToUseTypeEventArgs = InfObservableHelper.CreateArgs<DOEmailLink>(x => x.EmailToUseType);


        #endregion

        #region Public Properties

        [System.Runtime.Serialization.DataMember]
        public virtual int LookupExternalID
        {
            get
            {
                return this._lookupExternalID;
            }
            set
            {

                // Assigning the current value returns early, so listeners hear only real changes;
                // every setter in this class except EmailToUseType follows this pattern.
                if (this._lookupExternalID == value)
                {
                    return;
                }

                this._lookupExternalID = value;

                this.NotifyPropertyChanged(DOEmailLink._lookupExternalIDEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual DOLookupExternal LookupExternal
        {
            get
            {
                return this._lookupExternal;
            }
            set
            {

                // Swapping the lookup record raises only this property's notification, although
                // the four mapped properties below read from the new record on their next get.
                if (this._lookupExternal == value)
                {
                    return;
                }

                this._lookupExternal = value;

                this.NotifyPropertyChanged(DOEmailLink._LookupExternalEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual DOAssociatedContact AssociatedContact
        {
            get
            {
                return this._associatedContact;
            }
            set
            {

                if (this._associatedContact == value)
                {
                    return;
                }

                this._associatedContact = value;

                this.NotifyPropertyChanged(DOEmailLink._associatedContactEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int EntityID
        {
            get
            {
                // While a lookup record is attached, its Description text is parsed on each read
                // and copied over the cached field; for example, Description "42" yields 42.
                // Convert.ToInt32 turns a null string into 0 and throws FormatException on text
                // that is not a whole number.
                if (LookupExternal != null)
                    _entityID = System.Convert.ToInt32(LookupExternal.Description);
                return this._entityID;
            }
            set
            {

                // The comparison is against the cached field, which only the getter refreshes from
                // the lookup record, so a value equal to the last cached one is not written
                // through.
                if (this._entityID == value)
                {
                    return;
                }

                this._entityID = value;

                // Writes the number back as text so that a later get parses the same value; with
                // no lookup record, the value stays only in the private field.
                if (LookupExternal != null)
                    LookupExternal.Description = System.Convert.ToString(_entityID);

                this.NotifyPropertyChanged(DOEmailLink._entityIDEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int AssociatedContactID
        {
            get
            {
                // AssociatedContactID is carried in the lookup record's CustomField1 and parsed
                // the same way as EntityID, including 0 for null text.
                if (LookupExternal != null)
                    _associatedContactID = System.Convert.ToInt32(LookupExternal.CustomField1);
                return this._associatedContactID;
            }
            set
            {

                if (this._associatedContactID == value)
                {
                    return;
                }

                this._associatedContactID = value;

                if (LookupExternal != null)
                    LookupExternal.CustomField1 = System.Convert.ToString(_associatedContactID);

                this.NotifyPropertyChanged(DOEmailLink._associatedContactIDEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual EmailLinkTypes EmailLinkType
        {
            get
            {
                // The enum is kept in CustomField2 as its integer text and cast back on read; a C#
                // enum cast does not validate, so a stored number with no matching member still
                // comes back cast to EmailLinkTypes.
                if (LookupExternal != null)
                    _emailLinkType = (EmailLinkTypes)System.Convert.ToInt32(LookupExternal.CustomField2);
                return this._emailLinkType;
            }
            set
            {

                if (this._emailLinkType == value)
                {
                    return;
                }

                this._emailLinkType = value;
                // Storing the integer rather than the enum name keeps the text parseable by the
                // getter's Convert.ToInt32.
                if (LookupExternal != null)
                    LookupExternal.CustomField2 = System.Convert.ToString((int)_emailLinkType);

                this.NotifyPropertyChanged(DOEmailLink._emailLinkTypeEventArgs);

            }
        }

        [System.Runtime.Serialization.DataMember]
        public virtual EmailToUse EmailToUseType
        {
            get
            {
                // EmailToUseType is mapped onto the lookup record's Code field as integer text,
                // read back the same way as EmailLinkType.
                if (LookupExternal != null)
                    _emailToUseType = (EmailToUse)System.Convert.ToInt32(LookupExternal.Code);
                return this._emailToUseType;
            }
            set
            {
                // This setter has no equality check, so every assignment, even of the current
                // value, is written to Code and raises the notification.
                this._emailToUseType = value;
                if (LookupExternal != null)
                    LookupExternal.Code = System.Convert.ToString((int)_emailToUseType);

                this.NotifyPropertyChanged(DOEmailLink._emailToUseTypeEventArgs);

            }
        }

        #endregion

        /// <summary>
        /// Leaves every field at its default: zero ids, null references and the zero value of each
        /// enum, with no lookup record attached.
        /// </summary>
        public DOEmailLink() { }
    }
}
