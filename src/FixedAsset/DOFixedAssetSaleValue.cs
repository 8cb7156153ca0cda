/*
 * Holds the figures for selling a fixed asset: book value, depreciation to reverse, sale value,
 * loss or gain with a flag, sale date and accumulated depreciation. The values are only stored
 * here, with no calculation between them. Each setter ignores an equal value, and otherwise stores
 * it and raises PropertyChanged. SaleValue, LossGainOnSale and AccumDepn keep the raw double but
 * return it rounded to two decimals.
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
    public class DOFixedAssetSaleValue : DOBase
    {
        #region Fields
        private double _saleBookValue;
        public static readonly PropertyChangedEventArgs _saleBookValueEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.SaleBookValue);

        private double _depToReverse;
        public static readonly PropertyChangedEventArgs _depToReverseEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.DepToReverse);

        private double _saleValue;
        public static readonly PropertyChangedEventArgs _saleValueEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.SaleValue);

        private double _lossGainOnSale;
        public static readonly PropertyChangedEventArgs _lossGainOnSaleEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.LossGainOnSale);

        /// <summary>
        /// Set on its own; nothing here derives it from _lossGainOnSale or the reverse.
        /// </summary>
        private bool _isLossOnSale;
        public static readonly PropertyChangedEventArgs _isLossOnSaleEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.IsLossOnSale);

        private DateTime _dateOfSale;
        public static readonly PropertyChangedEventArgs _dateOfSaleEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.DateOfSale);

        private double _accumDepn;
        public static readonly PropertyChangedEventArgs _accumDepnEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetSaleValue>(x => x.AccumDepn);


        #endregion


        #region Properties
        [DataMember]
        public virtual double SaleBookValue
        {
            get { return _saleBookValue; }
            set
            {
                // This is an exact double comparison, so a result such as 0.1 + 0.2 compared
                // against 0.3 counts as a change and raises a notification.
                if (_saleBookValue == value)
                {
                    return;
                }
                _saleBookValue = value;
                NotifyPropertyChanged(_saleBookValueEventArgs);
            }
        }
        [DataMember]
        public virtual double DepToReverse
        {
            get { return _depToReverse; }
            set
            {
                if (_depToReverse == value)
                {
                    return;
                }
                _depToReverse = value;
                NotifyPropertyChanged(_depToReverseEventArgs);
            }
        }
        [DataMember]
        public virtual double SaleValue
        {
            // Math.Round with two digits rounds half to even by default, so a stored 10.125 reads
            // back as 10.12. Because the property is a data member, the serializer reads this
            // rounded value, and digits past two decimals do not survive a round trip.
            get { return Math.Round(_saleValue, 2); }
            set
            {
                // The setter compares against the unrounded field, so changing 10.123 to 10.124
                // raises a notification even though the getter returns 10.12 both times.
                if (_saleValue == value)
                {
                    return;
                }
                _saleValue = value;
                NotifyPropertyChanged(_saleValueEventArgs);
            }
        }
        [DataMember]
        public virtual double LossGainOnSale
        {
            get { return Math.Round(_lossGainOnSale, 2); }
            set
            {
                if (_lossGainOnSale == value)
                {
                    return;
                }
                _lossGainOnSale = value;
                NotifyPropertyChanged(_lossGainOnSaleEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsLossOnSale
        {
            get { return _isLossOnSale; }
            set
            {
                if (_isLossOnSale == value)
                {
                    return;
                }
                _isLossOnSale = value;
                NotifyPropertyChanged(_isLossOnSaleEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime DateOfSale
        {
            get { return _dateOfSale; }
            set
            {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as equal and are not stored.
                if (_dateOfSale == value)
                {
                    return;
                }
                _dateOfSale = value;
                NotifyPropertyChanged(_dateOfSaleEventArgs);
            }
        }

        [DataMember]
        public virtual double AccumDepn
        {
            // Rounded on read in the same way as SaleValue.
            get { return Math.Round(_accumDepn, 2); }
            set
            {
                if (_accumDepn == value)
                {
                    return;
                }
                _accumDepn = value;
                NotifyPropertyChanged(_accumDepnEventArgs);
            }
        }


        #endregion

    }
}
