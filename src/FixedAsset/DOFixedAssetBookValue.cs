/*
 * A data-contract object holding the figures of one fixed asset's book value as doubles, with each
 * property raising change notification through the inherited NotifyPropertyChanged. Every property
 * follows the same pattern: a private backing field, a static event-args instance built once from
 * a lambda naming the property, and a setter that stores the value and notifies only when it
 * differs. CurrentBookValue is the exception: its getter recomputes the value from six other
 * fields on every read. Changing one of those six raises only that property's notification, never
 * one for CurrentBookValue.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset 
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the static event-args fields and the
    /// backing fields themselves are not written out.
    /// </summary>
    [DataContract]
    public class DOFixedAssetBookValue : DOBase
    {
        /// <summary>
        /// Each static args field is created once per type, so setters hand the same instance to
        /// NotifyPropertyChanged on every change instead of allocating a new one.
        /// </summary>
        private double _purchaseValue;
        public static readonly PropertyChangedEventArgs _purchaseValueEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.PurchaseValue);

        private double _originalPurchaseValue;
        public static readonly PropertyChangedEventArgs _originalPurchaseValueEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.OriginalPurchaseValue);

        /// <summary>
        /// This field backs the AccumDep property despite its different name, and it takes no part
        /// in the CurrentBookValue sum.
        /// </summary>
        private double _lessAccumDep;
        public static readonly PropertyChangedEventArgs _lessAccumDepEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.AccumDep);

        private double _openingYearValue;
        public static readonly PropertyChangedEventArgs _openingYearValueEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.OpeningYearValue);

        private double _plusPurchases;
        public static readonly PropertyChangedEventArgs _plusPurchasesEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.PlusPurchases);

        private double _lessSale;
        public static readonly PropertyChangedEventArgs _lessSaleEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.LessSale);

        /// <summary>
        /// This field backs CurrentYearDepn and is the only depreciation figure subtracted in
        /// CurrentBookValue.
        /// </summary>
        private double _lessCurrentYearDepn;
        public static readonly PropertyChangedEventArgs _lessCurrentYearDepnEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.CurrentYearDepn);

        private double _gainOnSale;
        public static readonly PropertyChangedEventArgs _gainOnSaleEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.GainOnSale);

        private double _lossOnSale;
        public static readonly PropertyChangedEventArgs _lossOnSaleEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.LossOnSale);

        private double _currentBookValue;
        public static readonly PropertyChangedEventArgs _currentBookValueEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.CurrentBookValue);

        private double _currentMonthDepn;
        public static readonly PropertyChangedEventArgs _currentMonthDepnEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.CurrentMonthDepn);

        private double _depreciationReversed;
        public static readonly PropertyChangedEventArgs _depreciationReversedEventArgs =
            InfObservableHelper.CreateArgs<DOFixedAssetBookValue>(x => x.DepreciationReversed);

        [DataMember]
        public virtual double PurchaseValue
        {
            get { return _purchaseValue; }
            set
            {
                // An unchanged value returns early with no event, and the other setters use the
                // same check. Because NaN never equals itself, assigning NaN raises the event on
                // every assignment.
                if (_purchaseValue == value) return;
                _purchaseValue = value;
                NotifyPropertyChanged(_purchaseValueEventArgs);
            }
        }

        [DataMember]
        public virtual double OriginalPurchaseValue
        {
            get { return _originalPurchaseValue; }
            set
            {
                if (_originalPurchaseValue == value) return;
                _originalPurchaseValue = value;
                NotifyPropertyChanged(_originalPurchaseValueEventArgs);
            }
        }

        /// <summary>
        /// AccumDep, PurchaseValue, OriginalPurchaseValue, CurrentMonthDepn and
        /// DepreciationReversed are stored and notified but are not read by any calculation in this
        /// class.
        /// </summary>
        [DataMember]
        public virtual double AccumDep
        {
            get { return _lessAccumDep; }
            set
            {
                if (_lessAccumDep == value) return;
                _lessAccumDep = value;
                NotifyPropertyChanged(_lessAccumDepEventArgs);
            }
        }

        [DataMember]
        public virtual double OpeningYearValue
        {
            get { return _openingYearValue; }
            set
            {
                if (_openingYearValue == value) return;
                _openingYearValue = value;
                NotifyPropertyChanged(_openingYearValueEventArgs);
            }
        }

        [DataMember]
        public virtual double PlusPurchases
        {
            get { return _plusPurchases; }
            set
            {
                if (_plusPurchases == value) return;
                _plusPurchases = value;
                NotifyPropertyChanged(_plusPurchasesEventArgs);
            }
        }

        [DataMember]
        public virtual double LessSale
        {
            get { return _lessSale; }
            set
            {
                if (_lessSale == value) return;
                _lessSale = value;
                NotifyPropertyChanged(_lessSaleEventArgs);
            }
        }

        [DataMember]
        public virtual double CurrentYearDepn
        {
            get { return _lessCurrentYearDepn; }
            set
            {
                if (_lessCurrentYearDepn == value) return;
                _lessCurrentYearDepn = value;
                NotifyPropertyChanged(_lessCurrentYearDepnEventArgs);
            }
        }
        
        [DataMember]
        public virtual double GainOnSale
        {
            get { return _gainOnSale; }
            set
            {
                if (_gainOnSale == value) return;
                _gainOnSale = value;
                NotifyPropertyChanged(_gainOnSaleEventArgs);
            }
        }

        [DataMember]
        public virtual double LossOnSale
        {
            get { return _lossOnSale; }
            set
            {
                if (_lossOnSale == value) return;
                _lossOnSale = value;
                NotifyPropertyChanged(_lossOnSaleEventArgs);
            }
        }

        [DataMember]
        public virtual double CurrentBookValue
        {
            get
            {
                // The result is opening value plus purchases and gain, minus current-year
                // depreciation, sale and loss. For example, 1000 + 200 - 150 + 50 - 300 - 20 gives
                // 780. The field is overwritten here on each read, and serialization reads through
                // this getter, so the written value is always this computed sum.
                _currentBookValue = _openingYearValue + _plusPurchases - _lessCurrentYearDepn + _gainOnSale - _lessSale - _lossOnSale;
                return _currentBookValue;
            }
            set
            {
                // A value assigned here is stored and notified, but the next read of the getter
                // replaces it with the recomputed sum, including a value set back during
                // deserialization.
                if (_currentBookValue == value) return;
                _currentBookValue = value;
                NotifyPropertyChanged(_currentBookValueEventArgs);
            }
        }

        [DataMember]
        public virtual double CurrentMonthDepn
        {
            get { return _currentMonthDepn; }
            set
            {
                if (_currentMonthDepn == value) return;
                _currentMonthDepn = value;
                NotifyPropertyChanged(_currentMonthDepnEventArgs);
            }
        }

        [DataMember]
        public virtual double DepreciationReversed
        {
            get { return _depreciationReversed; }
            set
            {
                if (_depreciationReversed == value) return;
                _depreciationReversed = value;
                NotifyPropertyChanged(_depreciationReversedEventArgs);
            }
        }

        /// <summary>
        /// Every field starts at its default of zero, so a new instance reports a CurrentBookValue
        /// of zero until its component figures are set.
        /// </summary>
        public DOFixedAssetBookValue()
        {
        }
    }
}
