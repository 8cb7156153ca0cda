/*
 * Holds a staff member's budget for one financial year as twelve period amounts, serializable
 * through data contracts and raising change notifications through the base class. Every period
 * setter passes the incoming amount through RoundAmount. RoundAmount rounds to four decimals by
 * default, or to NumberOfStandardDecimals once StandardDecimalsSet is true, and leaves the amount
 * untouched while the base class's _isDeserializing flag is set. Assigning
 * NumberOfStandardDecimals switches StandardDecimalsSet on as a side effect, so the order of
 * assignments decides how later amounts are rounded. Amounts already stored are not re-rounded
 * when the decimal settings change.
 */
using Mellelix.DataObjects.Helpers;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellelix.DataObjects.Staff
{
    [DataContract]
    public class DOStaffMemberBudget : DOBase
    {
        #region StaffMemberBudgetID Property

        /// <summary>
        /// The unique identifier for this StaffMemberBudget.
        /// </summary>
        private int _staffMemberBudgetID;
        /// <summary>
        /// Created once for the type and handed to NotifyPropertyChanged on each change; the other
        /// EventArgs fields follow the same pattern.
        /// </summary>
        public static readonly PropertyChangedEventArgs staffMemberBudgetIDEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.StaffMemberBudgetID);

        [DataMember]
        public virtual int StaffMemberBudgetID
        {
            get
            {
                return _staffMemberBudgetID;
            }
            set
            {
                // Returning early on equal values keeps repeated assignments, such as reloading
                // the same ID, from raising change notifications.
                if (_staffMemberBudgetID == value)
                {
                    return;
                }

                _staffMemberBudgetID = value;
                NotifyPropertyChanged(staffMemberBudgetIDEventArgs);
            }
        }

        #endregion

        #region StaffMemberID Property

        /// <summary>
        /// The unique identifier for the StaffMember for this StaffMemberBudget.
        /// </summary>
        private int _staffMemberID;
        public static readonly PropertyChangedEventArgs staffMemberIDEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.StaffMemberID);

        [DataMember]
        public virtual int StaffMemberID
        {
            get
            {
                return _staffMemberID;
            }
            set
            {
                if (_staffMemberID == value)
                {
                    return;
                }

                // Stored as a plain key; nothing in this class checks that it refers to an
                // existing staff member.
                _staffMemberID = value;
                NotifyPropertyChanged(staffMemberIDEventArgs);
            }
        }

        #endregion

        #region FinancialYearStart Property
        /// <summary>
        /// The start of the financial year
        /// </summary>
        private DateTime _financialYearStart = DateTime.Now;
        public static readonly PropertyChangedEventArgs _financialYearStartEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.FinancialYearStart);
        /// <summary>
        /// The backing field starts at DateTime.Now, the local time at construction, not the start
        /// of any year. The data contract serializer does not run field initializers, so this
        /// default applies only to objects built with new.
        /// </summary>
        [DataMember]
        public virtual DateTime FinancialYearStart
        {
            get
            {
                return _financialYearStart;
            }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (_financialYearStart == value)
                {
                    return;
                }

                _financialYearStart = value;
                NotifyPropertyChanged(_financialYearStartEventArgs);
            }
        }
        #endregion

        #region Period1 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 1.
        /// </summary>
        private double _period1;
        public static readonly PropertyChangedEventArgs _period1EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period1);

        [DataMember]
        public virtual double Period1
        {
            get
            {
                return _period1;
            }
            set
            {
                // The comparison uses the incoming, unrounded amount: with four decimals and
                // 1.2346 held, assigning 1.23456 passes this check, rounds to 1.2346 again and
                // still raises the notification. NaN never equals itself, so assigning NaN always
                // stores it and notifies.
                if (_period1 == value)
                {
                    return;
                }

                // Rounding happens before storing, so the getter returns the rounded figure:
                // assigning 10.123456 with no standard decimals set stores 10.1235.
                _period1 = RoundAmount(value);
                NotifyPropertyChanged(_period1EventArgs);
            }
        }

        #endregion

        #region Period2 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 2.
        /// </summary>
        private double _period2;
        public static readonly PropertyChangedEventArgs _period2EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period2);

        [DataMember]
        public virtual double Period2
        {
            get
            {
                return _period2;
            }
            set
            {
                if (_period2 == value)
                {
                    return;
                }

                // Period2 to Period12 repeat Period1's setter exactly; each one routes through
                // RoundAmount, so a rounding change made there reaches all twelve.
                _period2 = RoundAmount(value);
                NotifyPropertyChanged(_period2EventArgs);
            }
        }

        #endregion

        #region Period3 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 3.
        /// </summary>
        private double _period3;
        public static readonly PropertyChangedEventArgs _period3EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period3);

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
                {
                    return;
                }

                _period3 = RoundAmount(value);
                NotifyPropertyChanged(_period3EventArgs);
            }
        }

        #endregion

        #region Period4 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 4.
        /// </summary>
        private double _period4;
        public static readonly PropertyChangedEventArgs _period4EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period4);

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
                {
                    return;
                }

                _period4 = RoundAmount(value);
                NotifyPropertyChanged(_period4EventArgs);
            }
        }

        #endregion

        #region Period5 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 5.
        /// </summary>
        private double _period5;
        public static readonly PropertyChangedEventArgs _period5EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period5);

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
                {
                    return;
                }

                _period5 = RoundAmount(value);
                NotifyPropertyChanged(_period5EventArgs);
            }
        }

        #endregion

        #region Period6 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 6.
        /// </summary>
        private double _period6;
        public static readonly PropertyChangedEventArgs _period6EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period6);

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
                {
                    return;
                }

                // Each period is rounded on its own. Three periods assigned 0.33336 at four
                // decimals store 0.3334 each and total 1.0002, while the unrounded total 1.00008
                // would round to 1.0001.
                _period6 = RoundAmount(value);
                NotifyPropertyChanged(_period6EventArgs);
            }
        }

        #endregion

        #region Period7 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 7.
        /// </summary>
        private double _period7;
        public static readonly PropertyChangedEventArgs _period7EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period7);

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
                {
                    return;
                }

                _period7 = RoundAmount(value);
                NotifyPropertyChanged(_period7EventArgs);
            }
        }

        #endregion

        #region Period8 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 8.
        /// </summary>
        private double _period8;
        public static readonly PropertyChangedEventArgs _period8EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period8);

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
                {
                    return;
                }

                _period8 = RoundAmount(value);
                NotifyPropertyChanged(_period8EventArgs);
            }
        }

        #endregion

        #region Period9 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 9.
        /// </summary>
        private double _period9;
        public static readonly PropertyChangedEventArgs _period9EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period9);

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
                {
                    return;
                }

                _period9 = RoundAmount(value);
                NotifyPropertyChanged(_period9EventArgs);
            }
        }

        #endregion

        #region Period10 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 10.
        /// </summary>
        private double _period10;
        public static readonly PropertyChangedEventArgs _period10EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period10);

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
                {
                    return;
                }

                // No setter here clamps or validates the sign, so negative amounts are only
                // rounded: -5.12345678 at four decimals becomes -5.1235.
                _period10 = RoundAmount(value);
                NotifyPropertyChanged(_period10EventArgs);
            }
        }

        #endregion

        #region Period11 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 11.
        /// </summary>
        private double _period11;
        public static readonly PropertyChangedEventArgs _period11EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period11);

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
                {
                    return;
                }

                _period11 = RoundAmount(value);
                NotifyPropertyChanged(_period11EventArgs);
            }
        }

        #endregion

        #region Period12 Property

        /// <summary>
        /// The amount for this StaffMemberBudget in Period 12.
        /// </summary>
        private double _period12;
        public static readonly PropertyChangedEventArgs _period12EventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.Period12);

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
                {
                    return;
                }

                // The class stores no total across the twelve periods, so a sum has to be built
                // from the individual properties.
                _period12 = RoundAmount(value);
                NotifyPropertyChanged(_period12EventArgs);
            }
        }

        #endregion

        #region NumberOfStandardDecimals Property

        /// <summary>
        /// A property to determine the number of decimals to use in all the
        /// periods if standard decimals are set.
        /// </summary>
        private int _numberOfStandardDecimals;
        /// <summary>
        /// The data contract serializer orders members alphabetically by default. This member
        /// therefore comes before Period1 to Period12, and its setter enables standard decimals
        /// before those amounts are assigned. Amounts read during deserialization are kept as
        /// stored.
        /// </summary>
        public static readonly PropertyChangedEventArgs _numberOfStandardDecimalsEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.NumberOfStandardDecimals);

        /// <summary>
        /// Starts at 0 with StandardDecimalsSet false, so a new budget rounds to four decimals
        /// until a count is assigned; assigning 0 then switches to whole-number rounding.
        /// </summary>
        [DataMember]
        public virtual int NumberOfStandardDecimals
        {
            get
            {
                return _numberOfStandardDecimals;
            }
            set
            {
                // Any assignment, even of the count already held, turns standard decimals on.
                // Listeners therefore receive the StandardDecimalsSet notification before this
                // property's own notification.
                StandardDecimalsSet = true;
                if (_numberOfStandardDecimals == value)
                {
                    return;
                }

                // A new count affects only amounts assigned afterwards: with Period1 at 3.1416,
                // setting this to 2 leaves Period1 at 3.1416 until Period1 is assigned again,
                // which would then store 3.14.
                _numberOfStandardDecimals = value;
                NotifyPropertyChanged(_numberOfStandardDecimalsEventArgs);
            }
        }

        #endregion

        #region StandardDecimalsSet Property

        /// <summary>
        /// A property to determine whether standard decimals 
        /// should be used in all the periods.
        /// </summary>
        private bool _standardDecimalsSet;
        public static readonly PropertyChangedEventArgs _standardDecimalsSetEventArgs = InfObservableHelper.CreateArgs<DOStaffMemberBudget>(x => x.StandardDecimalsSet);

        /// <summary>
        /// StandardDecimalsSet sorts after NumberOfStandardDecimals, so when a stored false is
        /// deserialized it replaces the true that the count's setter just set.
        /// </summary>
        [DataMember]
        public virtual bool StandardDecimalsSet
        {
            get
            {
                return _standardDecimalsSet;
            }
            set
            {
                // Setting this to false alone returns later assignments to four-decimal rounding,
                // but the next NumberOfStandardDecimals assignment turns it back on.
                if (_standardDecimalsSet == value)
                {
                    return;
                }

                _standardDecimalsSet = value;
                NotifyPropertyChanged(_standardDecimalsSetEventArgs);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Math.Round rounds half to even by default, so 2.5 with zero decimals becomes 2 and 3.5
        /// becomes 4. Binary doubles such as 1.005 may round down to 1 at two decimals.
        /// </summary>
        private double RoundAmount(double value)
        {
            // This base-class flag is checked before the decimal settings, so it overrides both
            // branches below.
            if (_isDeserializing)
            {
                return value;
            }

            if (!StandardDecimalsSet)
            {
                // Default precision when no standard count has been chosen: 7.123456 becomes
                // 7.1235.
                return Math.Round(value, 4);
            }
            else
            {
                // Math.Round accepts only 0 to 15 digits, so a NumberOfStandardDecimals outside
                // that range makes each later period assignment throw ArgumentOutOfRangeException,
                // and the period keeps its previous value because the throw comes before the field
                // is written. With 0 the amounts become whole numbers, 2.6 giving 3.
                return Math.Round(value, NumberOfStandardDecimals);
            }
        }

        #endregion
    }
}
