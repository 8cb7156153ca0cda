/*
 * Describes one dated exchange rate for a currency, with change notification on each settable
 * property through the base class. Setters store a value only when it differs and then raise a
 * cached PropertyChangedEventArgs. It links back to its owning currency by reference, and it
 * exposes a read-only Rate that simply mirrors UnitPerBase and is left out of serialization.
 */
using System;
using Mellelix.DataObjects.Helpers;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellelix.DataObjects.Common
{
    [DataContract]
    public class DOCurrencyRate : DOBase
    {
        #region CurrencyRateID

        private Int32 _currencyRateID;
        [DataMember]
        public virtual Int32 CurrencyRateID
        {
            get { return this._currencyRateID; }
            set
            {
                if (this._currencyRateID == value) return;
                this._currencyRateID = value;
                this.NotifyPropertyChanged(_currencyRateIDEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _currencyRateIDEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.CurrencyRateID);

        #endregion

        #region Currency

        private DOCurrency _currency;
        [DataMember]
        public virtual DOCurrency Currency
        {
            get { return this._currency; }
            set
            {
                // The currency link is compared by reference, so the same logical currency loaded
                // as a second instance is treated as a change.
                if (Object.ReferenceEquals(this._currency, value)) return;
                this._currency = value;
                this.NotifyPropertyChanged(_currencyEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _currencyEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.Currency);

        #endregion

        #region Date

        private DateTime _date;
        [DataMember]
        public virtual DateTime Date
        {
            get { return this._date; }
            set
            {
                // DateTime equality compares ticks only, so two values at the same instant but
                // with different Kind are treated as equal and the Kind is not updated.
                if (this._date == value) return;
                this._date = value;
                this.NotifyPropertyChanged(_dateEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _dateEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.Date);

        #endregion

        #region UnitPerBase

        private Double _unitPerBase;
        [DataMember]
        public virtual Double UnitPerBase
        {
            get { return this._unitPerBase; }
            set
            {
                // Double equality never matches NaN, so assigning NaN when NaN is already stored
                // still notifies each time.
                if (this._unitPerBase == value) return;
                this._unitPerBase = value;
                this.NotifyPropertyChanged(_unitPerBaseEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _unitPerBaseEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.UnitPerBase);

        #endregion

        #region IsConfirmed

        private Boolean _isConfirmed;
        [DataMember]
        public virtual Boolean IsConfirmed
        {
            get { return this._isConfirmed; }
            set
            {
                if (this._isConfirmed == value) return;
                this._isConfirmed = value;
                this.NotifyPropertyChanged(_isConfirmedEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isConfirmedEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.IsConfirmed);

        #endregion

        #region IsManual

        private Boolean _isManual;
        [DataMember]
        public virtual Boolean IsManual
        {
            get { return this._isManual; }
            set
            {
                if (this._isManual == value) return;
                this._isManual = value;
                this.NotifyPropertyChanged(_isManualEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isManualEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.IsManual);

        #endregion

        #region Rate
        /// <summary>
        /// Not serialized; it is recomputed from UnitPerBase after deserialization, e.g.
        /// UnitPerBase 1.25 gives Rate 1.25.
        /// </summary>
        [IgnoreDataMember]
        public virtual Double Rate
        {
            // No setter, so the value changes only through UnitPerBase.
            get { return UnitPerBase; }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _rateEventArgs = InfObservableHelper.CreateArgs<DOCurrencyRate>(x => x.Rate);

        #endregion
    }
}
