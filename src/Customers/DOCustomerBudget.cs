/*
 * Holds one customer's budget for a financial year as twelve period amounts plus identifiers, and
 * raises a property-change notification from each setter. Every setter returns early when the
 * incoming value equals the stored one, stores the value and then notifies using a shared,
 * pre-built event-args instance. The twelve period setters pass their value through RoundAmount,
 * whose precision depends on NumberOfStandardDecimals and StandardDecimalsSet. The decimal count
 * should therefore be assigned before the periods: a period set first is rounded to four places
 * and is not rounded again when the count later changes.
 */
using System;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Customers
{
    /// <summary>
    /// All data members here are set through their property setters when DataContractSerializer
    /// rebuilds the object. Period amounts arrive as stored and are not rounded again.
    /// </summary>
    [DataContract]
    public class DOCustomerBudget : DOBase
    {
        /// <summary>
        /// The identifier, date and decimal-setting members store what they are given unchanged;
        /// only the period amounts are rounded.
        /// </summary>
        int _customerBudgetID;
        /// <summary>
        /// Built once per class from a property lambda and reused for every notification of this
        /// property, so setters do not create new event args.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _customerBudgetIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.CustomerBudgetID);
        [DataMember]
        public virtual int CustomerBudgetID
        {
            get
            {
                return _customerBudgetID;
            }
            set
            {
                // The early return keeps repeated assignments of the same ID from raising
                // PropertyChanged.
                if (_customerBudgetID == value)
                    return;
                _customerBudgetID = value;
                NotifyPropertyChanged(_customerBudgetIDEventArgs);
            }
        }

        int _customerID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _customerIDEventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.CustomerID);
        [DataMember]
        public virtual int CustomerID
        {
            get
            {
                return _customerID;
            }
            set
            {
                if (_customerID == value)
                    return;
                _customerID = value;
                NotifyPropertyChanged(_customerIDEventArgs);
            }
        }

        DateTime _financialYearStart;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _financialYearStartEventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.FinancialYearStart);
        [DataMember]
        public virtual DateTime FinancialYearStart
        {
            get
            {
                return _financialYearStart;
            }
            set
            {
                // DateTime equality compares ticks only, so a value differing only in Kind counts
                // as equal and is not stored.
                if (_financialYearStart == value)
                    return;
                _financialYearStart = value;
                NotifyPropertyChanged(_financialYearStartEventArgs);
            }
        }

        double _period1;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period1EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period1);
        [DataMember]
        public virtual double Period1
        {
            get
            {
                return _period1;
            }
            set
            {
                // The comparison pits the raw input against the already rounded stored value. With
                // four-place rounding and 1.2346 stored, assigning 1.23456 passes this check,
                // rounds back to 1.2346 and still raises a notification.
                if (_period1 == value)
                    return;
                // Rounding happens before the store, so outside deserialization the field holds
                // only rounded amounts. Math.Round rounds midpoints to even, so at zero decimals
                // 2.5 becomes 2 and 3.5 becomes 4.
                _period1 = RoundAmount(value);
                NotifyPropertyChanged(_period1EventArgs);
            }
        }

        double _period2;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period2EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period2);
        [DataMember]
        public virtual double Period2
        {
            get
            {
                return _period2;
            }
            set
            {
                // Period2 through Period12 repeat Period1's compare, round, store and notify steps
                // exactly.
                if (_period2 == value)
                    return;
                _period2 = RoundAmount(value);
                NotifyPropertyChanged(_period2EventArgs);
            }
        }

        double _period3;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period3EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period3);
        [DataMember]
        public virtual double Period3
        {
            get
            {
                return _period3;
            }
            set
            {
                if (_period3 == value)
                    return;
                _period3 = RoundAmount(value);
                NotifyPropertyChanged(_period3EventArgs);
            }
        }

        double _period4;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period4EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period4);
        [DataMember]
        public virtual double Period4
        {
            get
            {
                return _period4;
            }
            set
            {
                if (_period4 == value)
                    return;
                _period4 = RoundAmount(value);
                NotifyPropertyChanged(_period4EventArgs);
            }
        }

        double _period5;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period5EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period5);
        [DataMember]
        public virtual double Period5
        {
            get
            {
                return _period5;
            }
            set
            {
                if (_period5 == value)
                    return;
                _period5 = RoundAmount(value);
                NotifyPropertyChanged(_period5EventArgs);
            }
        }

        double _period6;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period6EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period6);
        [DataMember]
        public virtual double Period6
        {
            get
            {
                return _period6;
            }
            set
            {
                if (_period6 == value)
                    return;
                _period6 = RoundAmount(value);
                NotifyPropertyChanged(_period6EventArgs);
            }
        }

        double _period7;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period7EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period7);
        [DataMember]
        public virtual double Period7
        {
            get
            {
                return _period7;
            }
            set
            {
                if (_period7 == value)
                    return;
                _period7 = RoundAmount(value);
                NotifyPropertyChanged(_period7EventArgs);
            }
        }

        double _period8;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period8EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period8);
        [DataMember]
        public virtual double Period8
        {
            get
            {
                return _period8;
            }
            set
            {
                if (_period8 == value)
                    return;
                _period8 = RoundAmount(value);
                NotifyPropertyChanged(_period8EventArgs);
            }
        }

        double _period9;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period9EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period9);
        [DataMember]
        public virtual double Period9
        {
            get
            {
                return _period9;
            }
            set
            {
                if (_period9 == value)
                    return;
                _period9 = RoundAmount(value);
                NotifyPropertyChanged(_period9EventArgs);
            }
        }

        double _period10;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period10EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period10);
        [DataMember]
        public virtual double Period10
        {
            get
            {
                return _period10;
            }
            set
            {
                if (_period10 == value)
                    return;
                _period10 = RoundAmount(value);
                NotifyPropertyChanged(_period10EventArgs);
            }
        }

        double _period11;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period11EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period11);
        [DataMember]
        public virtual double Period11
        {
            get
            {
                return _period11;
            }
            set
            {
                if (_period11 == value)
                    return;
                _period11 = RoundAmount(value);
                NotifyPropertyChanged(_period11EventArgs);
            }
        }

        double _period12;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _period12EventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.Period12);
        [DataMember]
        public virtual double Period12
        {
            get
            {
                return _period12;
            }
            set
            {
                if (_period12 == value)
                    return;
                _period12 = RoundAmount(value);
                NotifyPropertyChanged(_period12EventArgs);
            }
        }

        /// <summary>
        /// A count of decimal places for period amounts. Its default of zero has no effect until
        /// StandardDecimalsSet is true, because RoundAmount uses four places before that.
        /// </summary>
        int _numberOfStandardDecimals;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _numberOfStandardDecimalsEventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.NumberOfStandardDecimals);
        [DataMember]
        public virtual int NumberOfStandardDecimals
        {
            get
            {
                return _numberOfStandardDecimals;
            }
            set
            {
                // Any assignment, even of the count already held, marks the count as chosen, so
                // RoundAmount stops using the four-decimal default from then on.
                StandardDecimalsSet = true;
                if (_numberOfStandardDecimals == value)
                    return;
                _numberOfStandardDecimals = value;
                NotifyPropertyChanged(_numberOfStandardDecimalsEventArgs);
            }
        }

        /// <summary>
        /// Set true by the NumberOfStandardDecimals setter, but also a serialized member of its
        /// own. DataContractSerializer applies members in alphabetical order by default, so this
        /// value is read after NumberOfStandardDecimals and replaces the true that setter forced.
        /// </summary>
        bool _standardDecimalsSet;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _standardDecimalsSetEventArgs = InfObservableHelper.CreateArgs<DOCustomerBudget>(x => x.StandardDecimalsSet);
        [DataMember]
        public virtual bool StandardDecimalsSet
        {
            get
            {
                return _standardDecimalsSet;
            }
            set
            {
                if (_standardDecimalsSet == value)
                    return;
                _standardDecimalsSet = value;
                NotifyPropertyChanged(_standardDecimalsSetEventArgs);
            }
        }

        /// <summary>
        /// Chooses the precision for a period amount: the raw value while deserializing, four
        /// decimals while no count has been chosen, and otherwise the chosen count.
        /// </summary>
        private double RoundAmount(double value)
        {
            // Checked before the decimal settings because during deserialization those settings
            // may not be loaded yet, since alphabetically the period members are read before
            // StandardDecimalsSet.
            if (_isDeserializing)
                return value;
            // While no count has been chosen, a zero NumberOfStandardDecimals is ignored. For
            // example, 7.123456 becomes 7.1235 rather than 7.
            if (!StandardDecimalsSet)
                return Math.Round(value, 4);
            // Math.Round accepts only 0 to 15 digits, so a negative count or one above 15 throws
            // ArgumentOutOfRangeException here, from inside the period setter. With a count of 2,
            // 10.4567 becomes 10.46.
            return Math.Round(value, NumberOfStandardDecimals);
        }

        #region Constructor

        /// <summary>
        /// DataContractSerializer does not call this constructor when rebuilding the object, so
        /// setup placed here would not run for deserialized instances.
        /// </summary>
        public DOCustomerBudget()
        {

        }

        #endregion

    }
}
