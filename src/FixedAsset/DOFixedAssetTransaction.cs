/*
 * Extends the base transaction with an external lookup ID and an asset transaction type, and
 * derives from the type whether the transaction can be reversed. Setters ignore equal values, and
 * otherwise store and notify. CanReverseTransaction has no setter and no DataMember, so it is
 * recomputed on every read and not serialized.
 */
using System;
using Mellelix.CommonUtilities;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOFixedAssetTransaction : DOTransaction
    {
        #region Fields

        private int _lookupExternalID;
        public static readonly PropertyChangedEventArgs _lookupExternalIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTransaction>(x => x.LookupExternalID);

        private AssetTransactionType _transactionType;
        public static readonly PropertyChangedEventArgs _transactionTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTransaction>(x => x.TransactionType);

        #endregion

        #region Properties
        [DataMember]
        public virtual int LookupExternalID
        {
            get { return _lookupExternalID; }
            set
            {
                if (_lookupExternalID == value)
                {
                    return;
                }
                _lookupExternalID = value;
                NotifyPropertyChanged(_lookupExternalIDEventArgs);
            }
        }

        [DataMember]
        public virtual AssetTransactionType TransactionType
        {
            get { return _transactionType; }
            set
            {
                if (_transactionType == value)
                {
                    return;
                }
                _transactionType = value;
                NotifyPropertyChanged(_transactionTypeEventArgs);
            }
        }

        //indicate which transaction can be reversed, based on the transaction type
        public virtual bool CanReverseTransaction
        {
            get 
            {
                // The three process types qualify outright. A manual acquisition qualifies only
                // when Detail begins with "Current", and because || and && short-circuit, Detail
                // is read only in that case. StartsWith(string) is case- and culture-sensitive, so
                // "Current period" qualifies but "current period" does not.
                if (TransactionType == AssetTransactionType.DepreciationProcess ||
                    TransactionType == AssetTransactionType.RevaluationAssetProcess ||
                    TransactionType == AssetTransactionType.AssetDisposalProcess ||
                    (TransactionType == AssetTransactionType.AssetAcquisitionManual && this.Detail.StartsWith("Current")))
                    return true;
                else
                    return false;
            }

        }
        #endregion
    }

}
