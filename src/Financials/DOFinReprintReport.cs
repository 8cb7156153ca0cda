/*
 * Holds one entry of a financial report reprint list as a serializable data object: identifiers,
 * dates, amounts, bank fields, a report type and two print flags. Each property keeps its value in
 * a private field, and its setter returns early when the new value equals the stored one;
 * otherwise it assigns the value and passes a per-property static PropertyChangedEventArgs to
 * NotifyPropertyChanged. BankDisplay is the exception: its getter builds a label from Bankname and
 * BankAccountNumber, falls back to the Detail field, and caches the result. Because of that cache,
 * the label reflects whatever bank fields were set at the first read that produced a non-blank
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Permissions;
using System.Runtime.Serialization;

using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// With DataContract, only the members marked DataMember are serialized, and every property
    /// here is marked. That includes BankDisplay, so serializing an instance reads its getter,
    /// which can fill the cache as a side effect.
    /// </summary>
    [DataContract]
    public class DOFinReprintReport : DOBase
    {
        #region Properties

        private int _reprintReportID;
        /// <summary>
        /// Each event-args object is created once per type, so setters reuse one instance and
        /// allocate nothing on a change. The lambda names the property through an expression rather
        /// than a string literal.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _reprintReportIDEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.ReprintReportID);
        [DataMember]
        public virtual int ReprintReportID
        {
            get { return _reprintReportID; }
            set
            {
                // Because of this guard, assigning the current value is a no-op and raises no
                // notification. Only a real change reaches NotifyPropertyChanged.
                if (_reprintReportID == value)
                {
                    return;
                }

                _reprintReportID = value;
                NotifyPropertyChanged(_reprintReportIDEventArgs);
            }
        }

        private DateTime _date;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _dateEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Date);
        [DataMember]
        public virtual DateTime Date
        {
            get { return _date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is treated as unchanged, so the stored Kind is kept.
                if (_date == value)
                {
                    return;
                }

                _date = value;
                NotifyPropertyChanged(_dateEventArgs);
            }
        }

        private string _detail;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _detailEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Detail);
        [DataMember]
        public virtual string Detail
        {
            get { return _detail; }
            set
            {
                // String equality compares content, so "abc" replacing "abc" is skipped. Null
                // replacing an empty string counts as a change and does notify.
                if (_detail == value)
                {
                    return;
                }

                _detail = value;
                NotifyPropertyChanged(_detailEventArgs);
            }
        }

        private double _value;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _valueEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Value);
        [DataMember]
        public virtual double Value
        {
            get { return _value; }
            set
            {
                // Double equality treats 0.0 and -0.0 as equal, so -0.0 never replaces a stored
                // 0.0. NaN never equals itself, so assigning NaN over a stored NaN notifies again
                // every time.
                if (_value == value)
                {
                    return;
                }

                _value = value;
                NotifyPropertyChanged(_valueEventArgs);
            }
        }

        private int _audit;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _auditEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Audit);
        [DataMember]
        public virtual int Audit
        {
            get { return _audit; }
            set
            {
                // Audit is compared as a plain integer and carries no range check; any int,
                // including zero or negative, is accepted.
                if (_audit == value)
                {
                    return;
                }

                _audit = value;
                NotifyPropertyChanged(_auditEventArgs);
            }
        }

        private ReportType _type;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _typeEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Type);
        [DataMember]
        public virtual ReportType Type
        {
            get { return _type; }
            set
            {
                // Enum equality compares the underlying numeric values. A value that has no named
                // member still passes through and is stored.
                if (_type == value)
                {
                    return;
                }

                _type = value;
                NotifyPropertyChanged(_typeEventArgs);
            }
        }

        private string _bankac;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _bankacEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Bankac);
        [DataMember]
        public virtual string Bankac
        {
            get { return _bankac; }
            set
            {
                if (_bankac == value)
                {
                    return;
                }

                _bankac = value;
                NotifyPropertyChanged(_bankacEventArgs);
            }
        }

        private string _bankname;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _banknameEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Bankname);
        [DataMember]
        public virtual string Bankname
        {
            get { return _bankname; }
            set
            {
                if (_bankname == value)
                {
                    return;
                }

                _bankname = value;
                NotifyPropertyChanged(_banknameEventArgs);
            }
        }

        private double _openbal;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _openbalEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Openbal);
        [DataMember]
        public virtual double Openbal
        {
            get { return _openbal; }
            set
            {
                // Follows the same double comparison rules as Value, including the 0.0 versus -0.0
                // and NaN cases.
                if (_openbal == value)
                {
                    return;
                }

                _openbal = value;
                NotifyPropertyChanged(_openbalEventArgs);
            }
        }

        private string _bankref;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _bankrefEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Bankref);
        [DataMember]
        public virtual string Bankref
        {
            get { return _bankref; }
            set
            {
                if (_bankref == value)
                {
                    return;
                }

                _bankref = value;
                NotifyPropertyChanged(_bankrefEventArgs);
            }
        }

        private string _source;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _sourceEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.Source);
        [DataMember]
        public virtual string Source
        {
            get { return _source; }
            set
            {
                if (_source == value)
                {
                    return;
                }

                _source = value;
                NotifyPropertyChanged(_sourceEventArgs);
            }
        }

        private DateTime _transactionDate;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.TransactionDate);
        [DataMember]
        public virtual DateTime TransactionDate
        {
            get { return _transactionDate; }
            set
            {
                if (_transactionDate == value)
                {
                    return;
                }

                _transactionDate = value;
                NotifyPropertyChanged(_transactionDateEventArgs);
            }
        }

        private string _bankAccountNumber;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _bankAccountNumberEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.BankAccountNumber);
        [DataMember]
        public virtual string BankAccountNumber
        {
            get { return _bankAccountNumber; }
            set
            {
                if (_bankAccountNumber == value)
                {
                    return;
                }

                _bankAccountNumber = value;
                NotifyPropertyChanged(_bankAccountNumberEventArgs);
            }
        }

        /// <summary>
        /// ReportID and ReprintReportID are independent fields; nothing in this class keeps them
        /// related.
        /// </summary>
        private int _reportID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.ReportID);
        [DataMember]
        public virtual int ReportID
        {
            get { return _reportID; }
            set
            {
                if (_reportID == value)
                {
                    return;
                }

                _reportID = value;
                NotifyPropertyChanged(_reportIDEventArgs);
            }
        }

        private string _bankDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _bankDisplayEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.BankDisplay);
        [DataMember]
        public virtual string BankDisplay
        {
            get
            {

                // Null, empty or whitespace-only text all count as not yet computed, so the label
                // is rebuilt on each read until a non-blank result exists. Setting BankDisplay to
                // blank re-enables this composition on the next read.
                if (string.IsNullOrWhiteSpace(_bankDisplay))
                {
                    var parts = new List<string>();

                    // Blank parts are skipped so the separator never dangles. For example,
                    // Bankname "Main" with BankAccountNumber "1234" gives "Main - 1234". Only
                    // Bankname set gives "Main", and both blank gives an empty string.
                    if (!string.IsNullOrWhiteSpace(Bankname))
                    {
                        parts.Add(Bankname);
                    }
                    if (!string.IsNullOrWhiteSpace(BankAccountNumber))
                    {
                        parts.Add(BankAccountNumber);
                    }

                    // The cache is written to the field directly, not through the setter, so
                    // composing the label raises no change notification. Later edits to Bankname
                    // or BankAccountNumber do not refresh an already cached label.
                    _bankDisplay = string.Join(" - ", parts);

                    // The fallback reads the _detail field directly. If Detail is also blank, the
                    // cache stays blank and the whole composition repeats on the next read.
                    if (string.IsNullOrWhiteSpace(_bankDisplay))
                    {
                        _bankDisplay = _detail;
                    }
                }

                // This can return null when Bankname, BankAccountNumber and Detail are all blank
                // and Detail is null.
                return _bankDisplay;
            }
            set
            {
                if (_bankDisplay == value)
                {
                    return;
                }

                _bankDisplay = value;
                NotifyPropertyChanged(_bankDisplayEventArgs);
            }
        }

        /// <summary>
        /// A new instance starts as a reprint. DataContractSerializer does not run field
        /// initializers when it deserializes, so a payload that omits IsReprint leaves it false
        /// rather than true.
        /// </summary>
        private bool _isReprint = true;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isReprintEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.IsReprint);
        [DataMember]
        public virtual bool IsReprint
        {
            get { return _isReprint; }
            set
            {
                if (_isReprint == value)
                {
                    return;
                }

                _isReprint = value;
                NotifyPropertyChanged(_isReprintEventArgs);
            }
        }

        /// <summary>
        /// The setters do not make IsFirstPrint and IsReprint mutually exclusive, so both can be
        /// true or both false at once.
        /// </summary>
        private bool _isFirstPrint;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _isFirstPrintEventArgs = InfObservableHelper.CreateArgs<DOFinReprintReport>(x => x.IsFirstPrint);
        [DataMember]
        public virtual bool IsFirstPrint
        {
            get { return _isFirstPrint; }
            set
            {
                if (_isFirstPrint == value)
                {
                    return;
                }

                // The change is stored first and the notification raised after, so any handler
                // that reads IsFirstPrint during the notification already sees the new value.
                _isFirstPrint = value;
                NotifyPropertyChanged(_isFirstPrintEventArgs);
            }
        }

        #endregion
    }
}
