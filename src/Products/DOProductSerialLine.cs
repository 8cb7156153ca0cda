/*
 * Holds one serial-line record as a set of change-notifying properties: an integer line ID, three
 * integer IDs of related records, a decimal quantity and two object references. Every setter
 * follows one pattern: compare the new value with the stored field and return if they are equal,
 * otherwise store it and pass a shared, pre-built PropertyChangedEventArgs to
 * NotifyPropertyChanged inherited from DOBase. No property reads or writes another, so the ID
 * fields and their matching object references agree only when whoever assigns them sets both.
 */
namespace Mellelix.DataObjects.Products
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// Marked Obsolete, so each reference to this type draws an obsolete warning at build time,
    /// while every property still carries DataMember.
    /// </summary>
    [Obsolete]
    public class DOProductSerialLine : DOBase
    {
        /// <summary>
        /// Each backing field is paired with a static args instance built once per type from an
        /// expression selecting the matching property, so the setters reuse one object on every
        /// change instead of allocating a new one.
        /// </summary>
        private int _productSerialLineID;
        public static readonly PropertyChangedEventArgs _productSerialLineIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.ProductSerialLineID);

        private int _productStockSerialID;
        public static readonly PropertyChangedEventArgs _productStockSerialIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.ProductStockSerialID);

        private int _productLocationID;
        public static readonly PropertyChangedEventArgs _productLocationIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.ProductLocationID);

        private int _invoiceID;
        public static readonly PropertyChangedEventArgs _invoiceIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.InvoiceID);

        private decimal _quantity;
        public static readonly PropertyChangedEventArgs _quantityEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.Quantity);

        private DOProductStockSerial _productStockSerialObject;
        public static readonly PropertyChangedEventArgs _productStockSerialObjectEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.ProductStockSerialObject);

        private DOProductLocation _productLocationObject;
        public static readonly PropertyChangedEventArgs _productLocationObjectEventArgs = Helpers.InfObservableHelper.CreateArgs<DOProductSerialLine>(x => x.ProductLocationObject);

        [DataMember]
        public virtual int ProductSerialLineID
        {
            get { return this._productSerialLineID; }
            set
            {
                // The early return means that assigning the value already held, including the
                // default 0 on a fresh instance, raises no notification.
                if (this._productSerialLineID == value)
                    return;
                this._productSerialLineID = value;
                this.NotifyPropertyChanged(_productSerialLineIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductStockSerialID
        {
            get { return this._productStockSerialID; }
            set
            {
                if (this._productStockSerialID == value)
                    return;
                this._productStockSerialID = value;
                this.NotifyPropertyChanged(_productStockSerialIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductLocationID
        {
            get { return this._productLocationID; }
            set
            {
                if (this._productLocationID == value)
                    return;
                this._productLocationID = value;
                this.NotifyPropertyChanged(_productLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual int InvoiceID
        {
            get { return this._invoiceID; }
            set
            {
                if (this._invoiceID == value)
                    return;
                this._invoiceID = value;
                this.NotifyPropertyChanged(_invoiceIDEventArgs);
            }
        }

        [DataMember]
        public virtual decimal Quantity
        {
            get { return this._quantity; }
            set
            {
                // Decimal == compares numeric value, not scale: with 2.0 stored, assigning 2.00
                // returns here, so no event fires and the field keeps 2.0.
                if (this._quantity == value)
                    return;
                this._quantity = value;
                this.NotifyPropertyChanged(_quantityEventArgs);
            }
        }

        /// <summary>
        /// Setting this reference does not update ProductStockSerialID, and setting that ID does
        /// not touch this reference, so the two can disagree until both are assigned.
        /// </summary>
        [DataMember]
        public virtual DOProductStockSerial ProductStockSerialObject
        {
            get { return this._productStockSerialObject; }
            set
            {
                if (this._productStockSerialObject == value)
                    return;
                this._productStockSerialObject = value;
                this.NotifyPropertyChanged(_productStockSerialObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductLocation ProductLocationObject
        {
            get { return this._productLocationObject; }
            set
            {
                if (this._productLocationObject == value)
                    return;
                this._productLocationObject = value;
                this.NotifyPropertyChanged(_productLocationObjectEventArgs);
            }
        }
    }
}
