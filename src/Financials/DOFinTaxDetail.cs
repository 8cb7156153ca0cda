/*
 * Holds one tax detail entry as a serializable data contract that raises property change events
 * for binding. Each stored value has a private backing field and a static PropertyChangedEventArgs
 * built once by InfObservableHelper.CreateArgs from a lambda naming the property. Every setter
 * therefore reuses the same args instance rather than allocating one per change. A setter stores a
 * new value and calls NotifyPropertyChanged, inherited from DOBase, only when the value differs
 * from the current one. TaxExclusive, PaymentTypeName and PrintedDate are computed from stored
 * values on each read and discard anything assigned to them.
 */
namespace Mellelix.DataObjects.Financials
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Mellelix.DataObjects.Helpers;

    /// <summary>
    /// Financial Tax Detail
    /// </summary>
    [DataContract]
    public class DOFinTaxDetail : DOBase
    {
        #region TaxDetailID
        /// <summary>
        /// simple property
        /// </summary>
        private int _taxDetailID;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxDetailIDEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxDetailID);

        #endregion TaxDetailID

        #region AuditNum
        /// <summary>
        /// simple property
        /// </summary>
        private int _auditNum;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _auditNumEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.AuditNum);

        #endregion AuditNum

        #region TaxCloseAuditID
        /// <summary>
        /// simple property
        /// </summary>
        private int _taxCloseAuditID;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxCloseAuditIDEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxCloseAuditID);

        #endregion TaxCloseAuditID

        #region IsPayment
        /// <summary>
        /// Value indicating whether this entry is a payment
        /// </summary>
        private bool _isPayment;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isPaymentEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.IsPayment);

        #endregion IsPayment

        #region TaxGroupID
        /// <summary>
        /// simple property
        /// </summary>
        private int _taxGroupID;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxGroupIDEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxGroupID);

        #endregion TaxGroupID

        #region TransDate
        /// <summary>
        /// simple property
        /// </summary>
        private DateTime _transDate;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transDateEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TransDate);

        #endregion TransDate

        #region TransDescription
        /// <summary>
        /// simple property
        /// </summary>
        private string _transDescription;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transDescriptionEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TransDescription);

        #endregion TransDescription

        #region TotalAmount
        /// <summary>
        /// simple property
        /// </summary>
        private double _totalAmount;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _totalAmountEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TotalAmount);

        #endregion TotalAmount

        #region TaxAmount
        /// <summary>
        /// simple property
        /// </summary>
        private double _taxAmount;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxAmountEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxAmount);

        #endregion TaxAmount

        #region Note
        /// <summary>
        /// simple property
        /// </summary>
        private string _note;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _noteEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.Note);

        #endregion Note

        #region Reference
        /// <summary>
        /// simple property
        /// </summary>
        private string _reference;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _referenceEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.Reference);

        #endregion Reference

        #region TaxRateID
        /// <summary>
        /// simple property
        /// </summary>
        private int _taxRateID;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxRateIDEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxRateID);

        #endregion TaxRateID

        #region TaxCloseDate
        /// <summary>
        /// simple property
        /// </summary>
        private DateTime _taxCloseDate;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxCloseDateEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxCloseDate);

        #endregion TaxCloseDate

        #region TaxExclusive
        /// <summary>
        /// TaxExclusive
        /// </summary>
        [DataMember]
        public virtual double TaxExclusive
        {
            get
            {
                // Computed on every read, so it always follows the current TotalAmount and
                // TaxAmount; with TotalAmount 115 and TaxAmount 15 it returns 100. Being double
                // arithmetic, results may carry binary rounding. No change event is raised for
                // this property when either input changes, so listeners must watch TotalAmount and
                // TaxAmount to refresh it.
                return this.TotalAmount - this.TaxAmount;
            }
            // The empty setter keeps the property writable so it can serve as a DataMember. A
            // value arriving through deserialization or direct assignment is dropped, and the
            // getter keeps deriving the amount from the stored fields.
            set { }
        }
        #endregion TaxExclusive

        #region PaymentTypeName
        /// <summary>
        /// PaymentTypeName
        /// </summary>
        [DataMember]
        public virtual string PaymentTypeName
        {
            get
            {
                // A false IsPayment, which is also the default for a new instance, maps to
                // "Income"; true maps to "Expenses". No other label can be produced.
                if (!this.IsPayment)
                {
                    return "Income";
                }
                else
                {
                    return "Expenses";
                }
            }
            // Assignments are ignored, so this label can only be changed by setting IsPayment.
            set { }
        }
        #endregion PaymentTypeName

        #region PrintedDate
        /// <summary>
        /// PrintedDate
        /// </summary>
        [DataMember]
        public virtual string PrintedDate
        {
            get
            {
                // ToShortDateString formats with the current thread culture, so the same TransDate
                // yields different text under different regional settings. An unset TransDate
                // formats the DateTime default value rather than an empty string.
                return this.TransDate.ToShortDateString();
            }
            // Discarded like the other computed setters; set TransDate to change the printed text.
            set { }
        }
        #endregion PrintedDate

        #region TaxName
        /// <summary>
        /// simple property
        /// </summary>
        private string _taxName;

        /// <summary>
        /// EventArgs for binding framework
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxNameEventArgs = InfObservableHelper.CreateArgs<DOFinTaxDetail>(x => x.TaxName);

        #endregion TaxName

        #region TaxDetailID
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual int TaxDetailID
        {
            get
            {
                return this._taxDetailID;
            }

            set
            {
                // Equal values return early, so reloading or rebinding the same identifier raises
                // no PropertyChanged event. Because the int default is zero, assigning zero to a
                // fresh instance also stays silent.
                if (this._taxDetailID == value)
                {
                    return;
                }

                this._taxDetailID = value;
                // The event is raised after the field is updated, so handlers that read
                // TaxDetailID see the new value. The shared static args carry the property name
                // resolved from the lambda.
                this.NotifyPropertyChanged(_taxDetailIDEventArgs);
            }
        }
        #endregion TaxDetailID

        #region AuditNum
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual int AuditNum
        {
            get
            {
                return this._auditNum;
            }

            set
            {
                // Same skip-on-equal rule as the other int properties, so only a real change of
                // AuditNum reaches listeners.
                if (this._auditNum == value)
                {
                    return;
                }

                this._auditNum = value;
                this.NotifyPropertyChanged(_auditNumEventArgs);
            }
        }
        #endregion AuditNum

        #region TaxCloseAuditID
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual int TaxCloseAuditID
        {
            get
            {
                return this._taxCloseAuditID;
            }

            set
            {
                // A fresh instance holds zero here, so assigning zero is treated as no change and
                // raises nothing.
                if (this._taxCloseAuditID == value)
                {
                    return;
                }

                this._taxCloseAuditID = value;
                this.NotifyPropertyChanged(_taxCloseAuditIDEventArgs);
            }
        }
        #endregion TaxCloseAuditID

        #region IsPayment
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual bool IsPayment
        {
            get
            {
                return this._isPayment;
            }

            set
            {
                // Changing IsPayment also changes what PaymentTypeName returns, but only this
                // property's event is raised. Bound views of PaymentTypeName refresh only if they
                // react to this property name.
                if (this._isPayment == value)
                {
                    return;
                }

                this._isPayment = value;
                this.NotifyPropertyChanged(_isPaymentEventArgs);
            }
        }
        #endregion IsPayment

        #region TaxGroupID
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual int TaxGroupID
        {
            get
            {
                return this._taxGroupID;
            }

            set
            {
                // Skips identical values so repeated assignments of the same group identifier do
                // not trigger binding updates.
                if (this._taxGroupID == value)
                {
                    return;
                }

                this._taxGroupID = value;
                this.NotifyPropertyChanged(_taxGroupIDEventArgs);
            }
        }
        #endregion TaxGroupID

        #region TransDate
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual DateTime TransDate
        {
            get
            {
                return this._transDate;
            }

            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as equal and is neither stored nor announced. A change here also changes
                // PrintedDate without raising its event.
                if (this._transDate == value)
                {
                    return;
                }

                this._transDate = value;
                this.NotifyPropertyChanged(_transDateEventArgs);
            }
        }
        #endregion TransDate

        #region TransDescription
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual string TransDescription
        {
            get
            {
                return this._transDescription;
            }

            set
            {
                // String == compares contents ordinally, so an equal string from another instance
                // is skipped. Null and an empty string count as different and do raise an event.
                if (this._transDescription == value)
                {
                    return;
                }

                this._transDescription = value;
                this.NotifyPropertyChanged(_transDescriptionEventArgs);
            }
        }
        #endregion TransDescription

        #region TotalAmount
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual double TotalAmount
        {
            get
            {
                return this._totalAmount;
            }

            set
            {
                // Double == means that assigning NaN while NaN is stored passes the check, because
                // NaN never equals itself, and the event fires again each time. A change here
                // alters TaxExclusive, which raises no event of its own.
                if (this._totalAmount == value)
                {
                    return;
                }

                this._totalAmount = value;
                this.NotifyPropertyChanged(_totalAmountEventArgs);
            }
        }
        #endregion TotalAmount

        #region TaxAmount
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual double TaxAmount
        {
            get
            {
                return this._taxAmount;
            }

            set
            {
                // Follows the same double comparison as TotalAmount. Raising TaxAmount lowers
                // TaxExclusive by the same amount; for example, with TotalAmount 115, moving from
                // 15 to 20 changes TaxExclusive from 100 to 95.
                if (this._taxAmount == value)
                {
                    return;
                }

                this._taxAmount = value;
                this.NotifyPropertyChanged(_taxAmountEventArgs);
            }
        }
        #endregion TaxAmount

        #region Note
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual string Note
        {
            get
            {
                return this._note;
            }

            set
            {
                // Ordinal string comparison applies here too: switching between null and an empty
                // note is reported as a change.
                if (this._note == value)
                {
                    return;
                }

                this._note = value;
                this.NotifyPropertyChanged(_noteEventArgs);
            }
        }
        #endregion Note

        #region Reference
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual string Reference
        {
            get
            {
                return this._reference;
            }

            set
            {
                // Skips an unchanged reference string so that reloading a record does not mark
                // bound views as changed.
                if (this._reference == value)
                {
                    return;
                }

                this._reference = value;
                this.NotifyPropertyChanged(_referenceEventArgs);
            }
        }
        #endregion Reference

        #region TaxRateID
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual int TaxRateID
        {
            get
            {
                return this._taxRateID;
            }

            set
            {
                // Compared as an int, so only a different rate identifier stores and notifies;
                // zero is the unset default.
                if (this._taxRateID == value)
                {
                    return;
                }

                this._taxRateID = value;
                this.NotifyPropertyChanged(_taxRateIDEventArgs);
            }
        }
        #endregion TaxRateID

        #region TaxCloseDate
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual DateTime TaxCloseDate
        {
            get
            {
                return this._taxCloseDate;
            }

            set
            {
                // Compared by ticks like TransDate, so a close date differing only in Kind is
                // ignored.
                if (this._taxCloseDate == value)
                {
                    return;
                }

                this._taxCloseDate = value;
                this.NotifyPropertyChanged(_taxCloseDateEventArgs);
            }
        }
        #endregion TaxCloseDate

        #region TaxName
        /// <summary>
        /// property
        /// </summary>
        [DataMember]
        public virtual string TaxName
        {
            get
            {
                return this._taxName;
            }

            set
            {
                // Follows the same string rule as the other text properties: the field is replaced
                // and PropertyChanged is raised only when the contents or nullness actually
                // differ.
                if (this._taxName == value)
                {
                    return;
                }

                this._taxName = value;
                this.NotifyPropertyChanged(_taxNameEventArgs);
            }
        }
        #endregion TaxName
    }
}
