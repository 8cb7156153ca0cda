/*
 * Serializable holder for a single integer audit number and its key, both raising change
 * notifications through the base class when their value actually changes. Each setter compares,
 * assigns, then notifies with a static, pre-built args object.
 */
using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOAuditNum : DOBase
    {
        #region AuditNumID

        private Int32 _auditNumID;
        [DataMember]
        public virtual Int32 AuditNumID
        {
            get { return this._auditNumID; }
            set
            {
                if (this._auditNumID == value) return;
                this._auditNumID = value;
                this.NotifyPropertyChanged(_auditNumIDEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _auditNumIDEventArgs = InfObservableHelper.CreateArgs<DOAuditNum>(x => x.AuditNumID);

        #endregion

        #region Value

        private Int32 _value;
        [DataMember]
        public virtual Int32 Value
        {
            get { return this._value; }
            set
            {
                // Reassigning the current number, such as 0 on a new object, is ignored without
                // notification.
                if (this._value == value) return;
                this._value = value;
                this.NotifyPropertyChanged(_valueEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _valueEventArgs = InfObservableHelper.CreateArgs<DOAuditNum>(x => x.Value);

        #endregion
    }
}
