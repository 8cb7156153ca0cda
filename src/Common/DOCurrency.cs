/*
 * Defines a serializable currency record whose properties each raise a change notification through
 * the base class only when a new value differs from the stored one. Each property pairs a private
 * backing field with a virtual accessor and a static, pre-built PropertyChangedEventArgs, so a
 * setter compares, stores, then notifies. Scalar fields use value comparison, while the linked
 * rate and ledger account objects use reference comparison. The numeric account key and the
 * account object are stored independently, so setting one leaves the other unchanged.
 */
using System;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Helpers;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellelix.DataObjects.Common
{
    /// <summary>
    /// Under DataContract serialization only members marked DataMember are written, so a new
    /// property needs that attribute to travel with the object.
    /// </summary>
    [DataContract]
    public class DOCurrency : DOBase
    {
        #region CurrencyID

        /// <summary>
        /// Plain backing field; writing it directly skips the change check and the notification in
        /// the setter below.
        /// </summary>
        private Int32 _currencyID;
        [DataMember]
        public virtual Int32 CurrencyID
        {
            get { return this._currencyID; }
            // Every setter follows the same order: return early when unchanged, assign, then
            // notify, so listeners reading the property inside the handler see the new value.
            set
            {
                if (this._currencyID == value) return;
                this._currencyID = value;
                this.NotifyPropertyChanged(_currencyIDEventArgs);
            }
        }
        /// <summary>
        /// Built once per class from a lambda selecting the property, so each notification reuses
        /// this instance instead of allocating new event args.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _currencyIDEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.CurrencyID);

        #endregion

        #region DisplayName

        private string _displayName;
        [DataMember]
        public virtual string DisplayName
        {
            get { return this._displayName; }
            set
            {
                // String == compares contents, so assigning an equal but separate string raises
                // nothing, while null and the empty string count as different and do notify.
                if (this._displayName == value) return;
                this._displayName = value;
                this.NotifyPropertyChanged(_displayNameEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.DisplayName);

        #endregion

        #region ShortCode

        private string _shortCode;
        [DataMember]
        public virtual string ShortCode
        {
            get { return this._shortCode; }
            set
            {
                if (this._shortCode == value) return;
                this._shortCode = value;
                this.NotifyPropertyChanged(_shortCodeEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _shortCodeEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.ShortCode);

        #endregion

        #region Symbol

        private string _symbol;
        [DataMember]
        public virtual string Symbol
        {
            get { return this._symbol; }
            set
            {
                if (this._symbol == value) return;
                this._symbol = value;
                this.NotifyPropertyChanged(_symbolEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _symbolEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.Symbol);

        #endregion

        #region IsMajor

        private Boolean _isMajor;
        [DataMember]
        public virtual Boolean IsMajor
        {
            get { return this._isMajor; }
            set
            {
                // Setting false on a freshly created object, whose field already defaults to
                // false, raises no notification.
                if (this._isMajor == value) return;
                this._isMajor = value;
                this.NotifyPropertyChanged(_isMajorEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isMajorEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.IsMajor);

        #endregion

        #region IsObsolete

        private Boolean _isObsolete;
        [DataMember]
        public virtual Boolean IsObsolete
        {
            get { return this._isObsolete; }
            set
            {
                if (this._isObsolete == value) return;
                this._isObsolete = value;
                this.NotifyPropertyChanged(_isObsoleteEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isObsoleteEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.IsObsolete);

        #endregion

        #region RealisedGainLossAccountID

        /// <summary>
        /// Kept separately from RealisedGainLossAccount; nothing here syncs this key with that
        /// object's identity.
        /// </summary>
        private Int32 _realisedGainLossAccountID;
        [DataMember]
        public virtual Int32 RealisedGainLossAccountID
        {
            get { return this._realisedGainLossAccountID; }
            set
            {
                if (this._realisedGainLossAccountID == value) return;
                this._realisedGainLossAccountID = value;
                this.NotifyPropertyChanged(_realisedGainLossAccountIDEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _realisedGainLossAccountIDEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.RealisedGainLossAccountID);

        #endregion

        #region CurrencyRate

        private DOCurrencyRate _currencyRate;
        [DataMember]
        public virtual DOCurrencyRate CurrencyRate
        {
            get { return this._currencyRate; }
            set
            {
                // Reference comparison means a different instance with identical contents still
                // counts as a change and notifies; assigning null over null does not.
                if (Object.ReferenceEquals(this._currencyRate, value)) return;
                this._currencyRate = value;
                this.NotifyPropertyChanged(_currencyRateEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _currencyRateEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.CurrencyRate);

        #endregion

        #region RealisedGainLossAccount

        /// <summary>
        /// Holds the linked ledger account object; replacing it does not alter
        /// RealisedGainLossAccountID, so callers needing both must set both.
        /// </summary>
        private DOFinAccountGL _realisedGainLossAccount;
        [DataMember]
        public virtual DOFinAccountGL RealisedGainLossAccount
        {
            get { return this._realisedGainLossAccount; }
            set
            {
                if (Object.ReferenceEquals(this._realisedGainLossAccount, value)) return;
                this._realisedGainLossAccount = value;
                this.NotifyPropertyChanged(_realisedGainLossAccountEventArgs);
            }
        }
        public static readonly System.ComponentModel.PropertyChangedEventArgs _realisedGainLossAccountEventArgs = InfObservableHelper.CreateArgs<DOCurrency>(x => x.RealisedGainLossAccount);

        #endregion
    }
}
