/*
 * Display-oriented view of a general-ledger account: codes, a name, two display-name strings, and
 * a Children list of the same type, so instances can form a tree of any depth. Each setter stores
 * a value only when it differs from the backing field and then passes a cached
 * PropertyChangedEventArgs to the base class's NotifyPropertyChanged. Children is observed only as
 * a whole: replacing the list raises a notification, but adding to or removing from the existing
 * list raises none, because List<T> has no change events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

#pragma warning disable 436
namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Members marked DataMember are serialized, including the nested Children, which serialize
    /// recursively.
    /// </summary>
    [DataContract]
    public class DOFinAccountGLDisplay : DOBase
    {
        private int _accountID;

        /// <summary>
        ///   Used by Observable arg passing
        /// </summary>
        public static readonly PropertyChangedEventArgs _accountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountID);

        private string _accountCode;
        public static readonly PropertyChangedEventArgs _accountCodeEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountCode);

        private string _name;
        public static readonly PropertyChangedEventArgs _nameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Name);

        private string _accountTypeDisplayName;
        public static readonly PropertyChangedEventArgs _accountTypeDisplayNameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.AccountTypeDisplayName);

        private string _finObjectTypeDisplayName;
        public static readonly PropertyChangedEventArgs _finObjectTypeDisplayNameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.FinObjectTypeDisplayName);

        /// <summary>
        /// The initializer gives a newly constructed node an empty list rather than null;
        /// DataContractSerializer does not run field initializers, so on a deserialized node this
        /// list holds whatever the payload supplied.
        /// </summary>
        private List<DOFinAccountGLDisplay> _children = new List<DOFinAccountGLDisplay>();
        /// <summary>
        /// The args objects are created once and shared by every instance, so setters allocate
        /// nothing when they notify.
        /// </summary>
        public static readonly PropertyChangedEventArgs _childrenEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountGL>(x => x.Children);

        ///<summary>Property for AccountID</summary>
        [DataMember]
        public virtual int AccountID
        {
            get { return _accountID; }
            set
            {
                // Skipping equal values keeps listeners from hearing a change that did not happen.
                if (_accountID == value) return;
                _accountID = value;
                NotifyPropertyChanged(_accountIDEventArgs);
            } // set
        }

        ///<summary>Property for AccountCode</summary>
        [DataMember]
        public virtual string AccountCode
        {
            get { return _accountCode; }
            set
            {
                // String == compares contents, so an equal but separate string instance raises
                // nothing.
                if (_accountCode == value) return;
                _accountCode = value;
                NotifyPropertyChanged(_accountCodeEventArgs);
            } // set
        }

        ///<summary>Property for Name</summary>
        [DataMember]
        public virtual string Name
        {
            get { return _name; }
            set
            {
                if (_name == value) return;
                _name = value;
                NotifyPropertyChanged(_nameEventArgs);
            } // set
        }

        /// <summary>
        ///   Property for AccountTypeDisplayName
        /// </summary>
        [DataMember]
        public virtual string AccountTypeDisplayName
        {
            get { return _accountTypeDisplayName; }
            set
            {
                if (_accountTypeDisplayName == value) return;
                _accountTypeDisplayName = value;
                NotifyPropertyChanged(_accountTypeDisplayNameEventArgs);
            } // set
        }

        /// <summary>
        ///   Property for FinObjectTypeDisplayName
        /// </summary>
        [DataMember]
        public virtual string FinObjectTypeDisplayName
        {
            get { return _finObjectTypeDisplayName; }
            set
            {
                if (_finObjectTypeDisplayName == value) return;
                _finObjectTypeDisplayName = value;
                NotifyPropertyChanged(_finObjectTypeDisplayNameEventArgs);
            } // set
        }

        ///<summary>Property for Children</summary>
        [DataMember]
        public virtual List<DOFinAccountGLDisplay> Children
        {
            get { return _children; }
            set
            {
                // Lists compare by reference, so assigning a new list with the same nodes still
                // notifies, while editing the current list in place does not.
                if (_children == value) return;
                _children = value;
                NotifyPropertyChanged(_childrenEventArgs);
            } // set
        }
    }
}
