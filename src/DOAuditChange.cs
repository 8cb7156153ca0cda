/*
 * Records one audited change as a serializable, change-notifying data object: which entity and
 * record changed, the key and description of the change, and its old and new values as text. Every
 * property follows the same pattern. A private field is paired with a static event-args instance
 * built from a property lambda, and the setter returns early on an equal value before storing it
 * and calling NotifyPropertyChanged. No property reads or writes another, so they can be set in
 * any order.
 */
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOAuditChange : DOBase
    {
        /// <summary>
        /// Ids start at 0 and the text fields at null until set.
        /// </summary>
        public DOAuditChange() { }

        #region Private Member

        private int _auditChangeID;
        public static readonly PropertyChangedEventArgs _auditChangeIDEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.AuditChangeID);


        private MellelixEntity _entity;
        /// <summary>
        /// The field name differs from the property, but its lambda selects Entity, and the Entity
        /// setter passes this instance when it notifies.
        /// </summary>
        public static readonly PropertyChangedEventArgs _moduleEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.Entity);

        private int _entityID;
        public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.EntityID);

        private AuditChangeEntityKey _auditKey;
        public static readonly PropertyChangedEventArgs _auditKeyEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.AuditKey);


        private string _auditDesc;
        public static readonly PropertyChangedEventArgs _auditDescEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.AuditDesc);

        private string _oldValue;
        public static readonly PropertyChangedEventArgs _oldValueEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.OldValue);


        private string _newValue;
        public static readonly PropertyChangedEventArgs _newValueEventArgs = InfObservableHelper.CreateArgs<DOAuditChange>(x => x.NewValue);
        #endregion


        #region Public Properties

        [DataMember]
        public virtual int AuditChangeID
        {
            get
            {
                return _auditChangeID;
            }
            set
            {

                // Setting the same id again returns before notifying, so listeners see only actual
                // changes.
                if (_auditChangeID == value)
                {
                    return;
                }

                _auditChangeID = value;

                NotifyPropertyChanged(_auditChangeIDEventArgs);

            }
        }

        [DataMember]
        public virtual MellelixEntity Entity
        {
            get
            {
                return _entity;
            }
            set
            {

                if (_entity == value)
                {
                    return;
                }

                _entity = value;

                NotifyPropertyChanged(_moduleEventArgs);

            }
        }

        [DataMember]
        public virtual int EntityID
        {
            get
            {
                return _entityID;
            }
            set
            {

                if (_entityID == value)
                {
                    return;
                }

                _entityID = value;

                NotifyPropertyChanged(_entityIDEventArgs);

            }
        }

        [DataMember]
        public virtual AuditChangeEntityKey AuditKey
        {
            get
            {
                return _auditKey;
            }
            set
            {

                if (_auditKey == value)
                {
                    return;
                }

                _auditKey = value;

                NotifyPropertyChanged(_auditKeyEventArgs);

            }
        }



        [DataMember]
        public virtual string AuditDesc
        {
            get
            {
                return _auditDesc;
            }
            set
            {

                // String == compares contents, so equal text in a new string instance raises no
                // notification, while a change between null and empty text does.
                if (_auditDesc == value)
                {
                    return;
                }

                _auditDesc = value;

                NotifyPropertyChanged(_auditDescEventArgs);

            }
        }

        [DataMember]
        public virtual string OldValue
        {
            get
            {
                return _oldValue;
            }
            set
            {

                // Uses the same content comparison as AuditDesc; OldValue and NewValue are
                // independent, so setting one never touches the other.
                if (_oldValue == value)
                {
                    return;
                }

                _oldValue = value;

                NotifyPropertyChanged(_oldValueEventArgs);

            }
        }


        [DataMember]
        public virtual string NewValue
        {
            get
            {
                return _newValue;
            }
            set
            {

                if (_newValue == value)
                {
                    return;
                }

                _newValue = value;

                NotifyPropertyChanged(_newValueEventArgs);

            }
        }
        #endregion




    }
}
