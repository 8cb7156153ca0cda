/*
 * Keeps depreciation figures for the asset identified by AssetID as a serializable data contract
 * that raises change notifications. The figures are the depreciation lookup, rate and type, the
 * current-year amount and month, the accumulated total and the current book value. Each property
 * setter follows one pattern: it returns early when the new value equals the stored one, and
 * otherwise stores the value and raises PropertyChanged with a shared, precomputed event-args
 * instance. IsActive is derived: it follows the attached depreciation lookup whenever one is set
 * and falls back to the base flag otherwise.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    [DataContract]
    public class DOAssetDepreciation : DOBase
    {
        #region attributes
        private int _assetDepreciationID;
        [DataMember]
        public virtual int AssetDepreciationID
        {
            get { return _assetDepreciationID; }
            set
            {
                // Skipping equal values keeps bound listeners from receiving change events for
                // assignments that change nothing.
                if (_assetDepreciationID == value) return;
                _assetDepreciationID = value;
                NotifyPropertyChanged(_assetDepreciationIDEventArgs);
            }
        }
        /// <summary>
        /// Built once per type and reused by every instance, so raising the notification allocates
        /// no new event args; the lambda names the property these args report.
        /// </summary>
        public static readonly PropertyChangedEventArgs _assetDepreciationIDEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.AssetDepreciationID);

        private int _assetID;
        [DataMember]
        public virtual int AssetID
        {
            get { return _assetID; }
            set
            {
                if (_assetID == value) return;
                _assetID = value;
                NotifyPropertyChanged(_assetIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _assetIDEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.AssetID);

        private DOLookupExternal _depreciation;
        [DataMember]
        public virtual DOLookupExternal Depreciation
        {
            get { return _depreciation; }
            set
            {
                // This compares references, not contents: assigning a different lookup object with
                // the same contents still replaces the field and notifies, while reassigning the
                // same instance, or null over null, does nothing.
                if (ReferenceEquals(_depreciation, value)) return;
                _depreciation = value;
                NotifyPropertyChanged(_depreciationEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.Depreciation);

        /// <summary>
        /// Starts at the default DateTime value, unlike CurrentYearMonth, which starts at
        /// GlobalConstants.MinimumDate.
        /// </summary>
        private DateTime _depLastProcessed;
        [DataMember]
        public virtual DateTime DepLastProcessed
        {
            get { return _depLastProcessed; }
            set
            {
                if (_depLastProcessed == value) return;
                _depLastProcessed = value;
                NotifyPropertyChanged(_depLastProcessedEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depLastProcessedEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.DepLastProcessed);

        private double _depreciationRate;
        [DataMember]
        public virtual double DepreciationRate
        {
            get { return _depreciationRate; }
            set
            {
                // The double comparison is exact, and NaN never equals itself, so assigning NaN
                // notifies every time even when NaN is already stored.
                if (_depreciationRate == value) return;
                _depreciationRate = value;
                NotifyPropertyChanged(_depreciationRateEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationRateEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.DepreciationRate);

        private DepreciationType _depreciationType;
        [DataMember]
        public virtual DepreciationType DepreciationType
        {
            get { return _depreciationType; }
            set
            {
                if (_depreciationType == value) return;
                _depreciationType = value;
                NotifyPropertyChanged(_depreciationTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationTypeEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.DepreciationType);

        private double _currentYearDepreciation;
        [DataMember]
        public virtual double CurrentYearDepreciation
        {
            get { return _currentYearDepreciation; }
            set
            {
                if (_currentYearDepreciation == value) return;
                _currentYearDepreciation = value;
                NotifyPropertyChanged(_currentYearDepreciationEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _currentYearDepreciationEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.CurrentYearDepreciation);

        /// <summary>
        /// Initialized to GlobalConstants.MinimumDate rather than the default DateTime, so a new
        /// object carries that date until a month is assigned.
        /// </summary>
        private DateTime _currentYearMonth = GlobalConstants.MinimumDate;
        [DataMember]
        public virtual DateTime CurrentYearMonth
        {
            get { return _currentYearMonth; }
            set
            {
                if (_currentYearMonth == value) return;
                _currentYearMonth = value;
                NotifyPropertyChanged(_currentYearMonthEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _currentYearMonthEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.CurrentYearMonth);

        private double _accumulatedDepreciation;
        [DataMember]
        public virtual double AccumulatedDepreciation
        {
            get { return _accumulatedDepreciation; }
            set
            {
                if (_accumulatedDepreciation == value) return;
                _accumulatedDepreciation = value;
                NotifyPropertyChanged(_accumulatedDepreciationEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _accumulatedDepreciationEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.AccumulatedDepreciation);

        /// <summary>
        /// Active state follows the depreciation lookup whenever one is attached.
        /// </summary>
        public override bool IsActive
        {
            get {
                // For example, with Depreciation set to an inactive lookup, IsActive reads false
                // even if the base flag is true; once Depreciation is null, the base flag shows
                // again.
                if (_depreciation != null)
                    return _depreciation.IsActive;
                else
                    return base.IsActive;
            }
            set {
                // This writes only the base flag, so while a lookup is attached, a value set here
                // does not change what the getter returns; it shows only when Depreciation is
                // null.
                base.IsActive = value;
            }
        }

        private double _currentBookValue;
        [DataMember]
        public virtual double CurrentBookValue
        {
            get { return _currentBookValue; }
            set
            {
                // Same early-return rule as the other values; a changed book value notifies with
                // its own cached args.
                if (_currentBookValue == value) return;
                _currentBookValue = value;
                NotifyPropertyChanged(_currentBookValueEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _currentBookValueEventArgs = InfObservableHelper.CreateArgs<DOAssetDepreciation>(x => x.CurrentBookValue);
        #endregion attributes
    }
}
