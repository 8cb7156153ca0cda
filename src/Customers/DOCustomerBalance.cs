/*
 * Holds the two customer-balance keys on top of the inherited balance data, raising a change
 * notification only when an assigned value differs from the stored one. Each property reuses a
 * static event-args instance built once for the type, so repeated changes allocate no new
 * arguments.
 */
namespace Mellelix.DataObjects.Customers {
    #region using

    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Mellelix.DataObjects.Abstract;

    using Helpers;
    #endregion

    [DataContract]
    public class DOCustomerBalance : DOBalance {
        #region Constructors

        public DOCustomerBalance() {
        }

        #endregion

        #region Private Fields

        private Int32 _customerBalanceID;
        /// <summary>
        /// Created once per type from an expression selecting the property, and passed to every
        /// notification for that property.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customerBalanceIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBalance>(x => x.CustomerBalanceID);

        private Int32 _customerID;
        public static readonly PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBalance>(x => x.CustomerID);

        #endregion

        #region Public Properties

        [DataMember]
        public virtual Int32 CustomerBalanceID {
            get {
                return this._customerBalanceID;
            }
            set {
                // Equal values return early, so reassigning the same ID, such as 5 over 5, raises
                // no event.
                if(this._customerBalanceID == value) return;
                this._customerBalanceID = value;
                this.NotifyPropertyChanged(_customerBalanceIDEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 CustomerID {
            get {
                return this._customerID;
            }
            set {
                if(this._customerID == value) return;
                this._customerID = value;
                this.NotifyPropertyChanged(_customerIDEventArgs);
            }
        }

        #endregion
    }
}
