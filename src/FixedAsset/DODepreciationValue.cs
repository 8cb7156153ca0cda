/*
 * Records a single depreciation entry as a date and an amount, in the same observable
 * data-contract form as the asset depreciation object. Each setter ignores assignments of the
 * stored value; otherwise it stores the value and raises PropertyChanged with a cached per-type
 * event-args instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DODepreciationValue : DOBase
    {
        #region attributes
        private DateTime _depreciationDate;
        [DataMember]
        public virtual DateTime DepreciationDate
        {
            get { return _depreciationDate; }
            set
            {
                if (_depreciationDate == value) return;
                _depreciationDate = value;
                NotifyPropertyChanged(_depreciationDateEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationDateEventArgs = InfObservableHelper.CreateArgs<DODepreciationValue>(x => x.DepreciationDate);


        private double _depreciationAmount;
        [DataMember]
        public virtual double DepreciationAmount
        {
            get { return _depreciationAmount; }
            set
            {
                // The double comparison is exact: 0.1 + 0.2 differs from 0.3, so such an
                // assignment still counts as a change and notifies.
                if (_depreciationAmount == value) return;
                _depreciationAmount = value;
                NotifyPropertyChanged(_depreciationAmountEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationAmountEventArgs = InfObservableHelper.CreateArgs<DODepreciationValue>(x => x.DepreciationAmount);
        #endregion attributes
    }
}
