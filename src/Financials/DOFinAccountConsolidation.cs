/*
 * Serializable, change-notifying data object that carries its own AccountConsolidationID, two
 * account ids (ConAccountID and ConItemAccountID), and an optional DOFinAccountGL object. Each
 * setter stores a value only when it differs from the backing field and then passes the matching
 * cached args to the base class's NotifyPropertyChanged. GLAccountItem and ConItemAccountID are
 * set independently; neither setter updates the other.
 */
using System.Runtime.Serialization;

#pragma warning disable 436
namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Only the DataMember properties are serialized; the static args fields are skipped.
    /// </summary>
    [DataContract]
    public class DOFinAccountConsolidation : DataObjects.DOBase
    {
        /// <summary>
        /// The args fields below use fully qualified global:: names, so this file needs no using
        /// directives for the ComponentModel or helper namespaces.
        /// </summary>
        private int _accountConsolidationID;

        /// <summary>
        ///   Used by Observable arg passing
        /// </summary>
        public static readonly global::System.ComponentModel.PropertyChangedEventArgs
            _accountConsolidationIDEventArgs = global::Mellelix.DataObjects.Helpers.
                                                   InfObservableHelper.CreateArgs
                                                   <DOFinAccountConsolidation>
                (x => x.AccountConsolidationID);

        private int _conAccountID;
        public static readonly global::System.ComponentModel.PropertyChangedEventArgs
            _conAccountIDEventArgs =
                global::Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs
                <DOFinAccountConsolidation>(x => x.ConAccountID);

        private int _conItemAccountID;
        public static readonly global::System.ComponentModel.PropertyChangedEventArgs
            _conItemAccountIDEventArgs =
                global::Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs
                <DOFinAccountConsolidation>(x => x.ConItemAccountID);

        private DOFinAccountGL _glAccountItem;
        public static readonly global::System.ComponentModel.PropertyChangedEventArgs
            _glAccountItemEventArgs =
                global::Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs
                <DOFinAccountConsolidation>(x => x.GLAccountItem);

        ///<summary>Property for AccountConsolidationID</summary>
        [DataMember]
        public virtual int AccountConsolidationID
        {
            get { return _accountConsolidationID; }
            set
            {
                // Equal values return early so listeners see only real changes; each setter in
                // this class follows the same pattern.
                if (_accountConsolidationID == value) return;
                _accountConsolidationID = value;
                NotifyPropertyChanged(_accountConsolidationIDEventArgs);
            } // set
        }

        ///<summary>Property for ConAccountID</summary>
        [DataMember]
        public virtual int ConAccountID
        {
            get { return _conAccountID; }
            set
            {
                if (_conAccountID == value) return;
                _conAccountID = value;
                NotifyPropertyChanged(_conAccountIDEventArgs);
            } // set
        }

        ///<summary>Property for ConItemAccountID</summary>
        [DataMember]
        public virtual int ConItemAccountID
        {
            get { return _conItemAccountID; }
            set
            {
                if (_conItemAccountID == value) return;
                _conItemAccountID = value;
                NotifyPropertyChanged(_conItemAccountIDEventArgs);
            } // set
        }

        ///<summary>Property for GLAccountItem</summary>
        [DataMember]
        public virtual DOFinAccountGL GLAccountItem
        {
            get { return _glAccountItem; }
            set
            {
                // The comparison is by reference unless DOFinAccountGL overloads ==, so assigning
                // a different instance of the same account still notifies.
                if (_glAccountItem == value) return;
                _glAccountItem = value;
                NotifyPropertyChanged(_glAccountItemEventArgs);
            } // set
        }
    }
}
