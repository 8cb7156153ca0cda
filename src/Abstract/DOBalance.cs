/*
 * Holds twelve monthly amounts for one branch over a twelve-month window starting at Year, and
 * answers date-based queries over them. Each value sits in a private field behind a virtual
 * property whose setter skips unchanged values and raises change notification through the base
 * class using a cached event-args instance. Date methods first check that a date lies inside the
 * window, then map it to a slot with GetMonthOffset, which counts months forward from Year's month
 * and wraps at twelve. GetTotalBalanceBetweenDates and AggregateBalances build on GetMonthBalance,
 * while ModifyMonthBalance writes back by looking up the slot's property by name.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Reflection;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Abstract
{
	#region DataContract DOBalance
	// Only members marked DataMember below are written when a derived instance goes through the
	// data contract serializer.
	[DataContract()]
	#endregion DataContract DOBalance
    
	public abstract class DOBalance : DOBase
    {
        #region Fields DOBalance

        #region BranchID

        private int _branchID;
        /// <summary>
        /// Built once per property and shared by all instances, so every setter passes the same
        /// object to NotifyPropertyChanged instead of allocating one per change.
        /// </summary>
        public static readonly PropertyChangedEventArgs _branchIDEventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.BranchID);

        #endregion BranchID
        #region Year

        /// <summary>
        /// Marks the start of the window: dates before Year.Date fall outside, and the window ends
        /// at the first day of Year's month one year later.
        /// </summary>
        private DateTime _year;
        public static readonly PropertyChangedEventArgs _yearEventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Year);

        #endregion Year
        #region Month1

        /// <summary>
        /// Month1 holds the amount for Year's own calendar month, and MonthN holds the month N-1
        /// after it, matching GetMonthOffset plus one.
        /// </summary>
        private double _month1;
        public static readonly PropertyChangedEventArgs _month1EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month1);

        #endregion Month1
        #region Month2

        private double _month2;
        public static readonly PropertyChangedEventArgs _month2EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month2);

        #endregion Month2
        #region Month3

        private double _month3;
        public static readonly PropertyChangedEventArgs _month3EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month3);

        #endregion Month3
        #region Month4

        private double _month4;
        public static readonly PropertyChangedEventArgs _month4EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month4);

        #endregion Month4
        #region Month5

        private double _month5;
        public static readonly PropertyChangedEventArgs _month5EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month5);

        #endregion Month5
        #region Month6

        private double _month6;
        public static readonly PropertyChangedEventArgs _month6EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month6);

        #endregion Month6
        #region Month7

        private double _month7;
        public static readonly PropertyChangedEventArgs _month7EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month7);

        #endregion Month7
        #region Month8

        private double _month8;
        public static readonly PropertyChangedEventArgs _month8EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month8);

        #endregion Month8
        #region Month9

        private double _month9;
        public static readonly PropertyChangedEventArgs _month9EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month9);

        #endregion Month9
        #region Month10

        private double _month10;
        public static readonly PropertyChangedEventArgs _month10EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month10);

        #endregion Month10
        #region Month11

        private double _month11;
        public static readonly PropertyChangedEventArgs _month11EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month11);

        #endregion Month11
        #region Month12

        private double _month12;
        public static readonly PropertyChangedEventArgs _month12EventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Month12);

        #endregion Month12
        #region Total

        /// <summary>
        /// Written only by the Total setter; the Total getter computes its value from the twelve
        /// months instead.
        /// </summary>
        private double _total;
        public static readonly PropertyChangedEventArgs _totalEventArgs =
        InfObservableHelper.CreateArgs<DOBalance>(x => x.Total);

        #endregion Total

        #endregion Fields

        #region Properties DOBalance

        #region BranchID

		[DataMember()]
        public virtual int BranchID
        {
            get { return this._branchID; }
            set
            {
                // Assigning the current value returns here, so listeners see no event for a
                // repeated assignment.
                if (this._branchID == value)
                    return;

                this._branchID = value;
				NotifyPropertyChanged( _branchIDEventArgs);
			}
        }
        #endregion BranchID
        #region Year

		[DataMember()]
        public virtual DateTime Year
        {
            get { return this._year; }
            set
            {
                if (this._year == value)
                    return;

                this._year = value;
				NotifyPropertyChanged( _yearEventArgs);
			}
        }
        #endregion Year
        #region Month1

		[DataMember()]
        public virtual double Month1
        {
            get { return this._month1; }
            set
            {
                // For the double properties a NaN never equals itself, so assigning NaN always
                // passes this guard and notifies.
                if (this._month1 == value)
                    return;

                this._month1 = value;
				NotifyPropertyChanged( _month1EventArgs);
			}
        }
        #endregion Month1
        #region Month2

		[DataMember()]
        public virtual double Month2
        {
            get { return this._month2; }
            set
            {
                if (this._month2 == value)
                    return;

                this._month2 = value;
				NotifyPropertyChanged( _month2EventArgs);
			}
        }
        #endregion Month2
        #region Month3

		[DataMember()]
        public virtual double Month3
        {
            get { return this._month3; }
            set
            {
                if (this._month3 == value)
                    return;

                this._month3 = value;
				NotifyPropertyChanged( _month3EventArgs);
			}
        }
        #endregion Month3
        #region Month4

		[DataMember()]
        public virtual double Month4
        {
            get { return this._month4; }
            set
            {
                if (this._month4 == value)
                    return;

                this._month4 = value;
				NotifyPropertyChanged( _month4EventArgs);
			}
        }
        #endregion Month4
        #region Month5

		[DataMember()]
        public virtual double Month5
        {
            get { return this._month5; }
            set
            {
                if (this._month5 == value)
                    return;

                this._month5 = value;
				NotifyPropertyChanged( _month5EventArgs);
			}
        }
        #endregion Month5
        #region Month6

		[DataMember()]
        public virtual double Month6
        {
            get { return this._month6; }
            set
            {
                if (this._month6 == value)
                    return;

                this._month6 = value;
				NotifyPropertyChanged( _month6EventArgs);
			}
        }
        #endregion Month6
        #region Month7

		[DataMember()]
        public virtual double Month7
        {
            get { return this._month7; }
            set
            {
                if (this._month7 == value)
                    return;

                this._month7 = value;
				NotifyPropertyChanged( _month7EventArgs);
			}
        }
        #endregion Month7
        #region Month8

		[DataMember()]
        public virtual double Month8
        {
            get { return this._month8; }
            set
            {
                if (this._month8 == value)
                    return;

                this._month8 = value;
				NotifyPropertyChanged( _month8EventArgs);
			}
        }
        #endregion Month8
        #region Month9

		[DataMember()]
        public virtual double Month9
        {
            get { return this._month9; }
            set
            {
                if (this._month9 == value)
                    return;

                this._month9 = value;
				NotifyPropertyChanged( _month9EventArgs);
			}
        }
        #endregion Month9
        #region Month10

		[DataMember()]
        public virtual double Month10
        {
            get { return this._month10; }
            set
            {
                if (this._month10 == value)
                    return;

                this._month10 = value;
				NotifyPropertyChanged( _month10EventArgs);
			}
        }
        #endregion Month10
        #region Month11

		[DataMember()]
        public virtual double Month11
        {
            get { return this._month11; }
            set
            {
                if (this._month11 == value)
                    return;

                this._month11 = value;
				NotifyPropertyChanged( _month11EventArgs);
			}
        }
        #endregion Month11
        #region Month12

		[DataMember()]
        public virtual double Month12
        {
            get { return this._month12; }
            set
            {
                if (this._month12 == value)
                    return;

                this._month12 = value;
				NotifyPropertyChanged( _month12EventArgs);
			}
        }
        #endregion Month12
        #region Total

		[DataMember()]
        public virtual double Total
        {
            // Each month is converted to decimal before adding so that, for example, 0.1 and 0.2
            // sum to exactly 0.3 rather than carrying binary rounding; Convert.ToDecimal throws
            // OverflowException if any month is NaN, infinite or beyond decimal range.
            get { return Convert.ToDouble(Convert.ToDecimal(this.Month1) + Convert.ToDecimal(this.Month2) + Convert.ToDecimal(this.Month3) + Convert.ToDecimal(this.Month4) + Convert.ToDecimal(this.Month5) + Convert.ToDecimal(this.Month6) + Convert.ToDecimal(this.Month7) + Convert.ToDecimal(this.Month8) + Convert.ToDecimal(this.Month9) + Convert.ToDecimal(this.Month10) + Convert.ToDecimal(this.Month11) + Convert.ToDecimal(this.Month12)); }
            set
            {
                if (this._total == value)
                    return;

                this._total = value;
				NotifyPropertyChanged( _totalEventArgs);
			}
        }
        #endregion Total

        #endregion Properties
        #region Custom Methods DOBalance

        

        /// <summary>
        /// Sums monthly balances from startDate's month onward, one month per step, while the
        /// stepped date is on or before endDate; returns 0 when startDate precedes Year, when
        /// endDate is later than one year after Year, or when startDate is after endDate.
        /// </summary>
        public virtual double GetTotalBalanceBetweenDates(DateTime startDate, DateTime endDate)
        {
            decimal balance = 0;

            //Ensure that the start date requested is NOT before this balances instance
            if (startDate.Date >= this.Year.Date)
            {
                //Ensure that the end date is prior to the boundary of this balance
                if (endDate.Date <= this.Year.AddYears(1).Date)
                {
                    // The day of month is kept while stepping, so the last month counts only if
                    // its day is not past endDate's: starting on day 20 and ending on day 10 three
                    // months later adds three months, not four. AddMonths clamps to the month's
                    // end, so a start on the 31st drops to the 30th or earlier and stays there.
                    while (startDate.Date <= endDate.Date)
                    {
                        // A step landing in the month one year after Year is outside
                        // GetMonthBalance's window and adds 0.
                        balance = Convert.ToDecimal(balance) + Convert.ToDecimal(this.GetMonthBalance(startDate.Date));
                        startDate = startDate.AddMonths(1);
                    }
                }
            }


            return (double)balance;
        }

        /// <summary>
        /// Returns the balance for the month containing balanceDate. Any date before Year, or in or
        /// after the calendar month one year from Year, yields 0.
        /// </summary>
        public virtual double GetMonthBalance(DateTime balanceDate)
        {
            double monthBal = 0;


            //Ensure that our balance date is not before the start of this balance
            if (balanceDate.Date >= this.Year.Date)
            {
                //Ensure that our balance date is before the boundary of this balance
                if (balanceDate < new DateTime(this.Year.Year, this.Year.Month, 1).AddYears(1))
                {
                    // Values are read through the virtual properties in slot order, so an offset
                    // from GetMonthOffset indexes directly and derived overrides are honoured.
                    double[] months = { this.Month1, this.Month2, this.Month3, this.Month4, this.Month5, this.Month6, this.Month7, this.Month8, this.Month9, this.Month10, this.Month11, this.Month12 };

                    //get the applicable month offset
                    int o = this.GetMonthOffset(balanceDate);

                    // Inside the window the offset is always 0 to 11, so this index stays in
                    // bounds.
                    monthBal = months[o];
                    if (monthBal != 0)
                    {
                        Console.WriteLine("");
                    }
                }
            }
                

            return monthBal;
        }

        /// <summary>
        /// Adds value to the slot for the month containing balanceDate and returns true; a date
        /// outside the same window GetMonthBalance uses leaves every month unchanged and returns
        /// false.
        /// </summary>
        public virtual bool ModifyMonthBalance(DateTime balanceDate, double value)
        {
            bool result = false;
            //Ensure that our balance date is not before the start of this balance
            if (balanceDate.Date >= this.Year.Date)
            {
                //Ensure that our balance date is before the boundary of this balance
                if (balanceDate < new DateTime(this.Year.Year, this.Year.Month, 1).AddYears(1))
                {

                    //get the applicable month offset + 1
                    int o = this.GetMonthOffset(balanceDate) + 1;

                    // The property name is built from the 1-based slot on the runtime type: with
                    // Year in March and a date in June, the offset is 3, so Month4 is looked up.
                    PropertyInfo pi = this.GetType().GetProperty(String.Format("Month{0}", o));
                    // The unboxing cast to double matches the declared type of every MonthN
                    // property.
                    double v = (double)pi.GetValue(this, null);

                    v += value;

                    // Writing through the setter rather than the field means change notification
                    // is raised whenever the sum differs from the old value.
                    pi.SetValue(this, v, null);

                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds bal's amount for each of this instance's twelve months into the matching slot, each
        /// += going through the setter. Lookups use bal's own window, including its day: with this
        /// Year on the 10th of March and bal.Year on the 10th of May, Month1 and Month2 gain
        /// nothing and Month3 onward take bal's amounts. A null bal throws NullReferenceException.
        /// </summary>
        public virtual void AggregateBalances(DOBalance bal)
        {
            this.Month1 += bal.GetMonthBalance(this.Year);
            this.Month2 += bal.GetMonthBalance(this.Year.AddMonths(1));
            this.Month3 += bal.GetMonthBalance(this.Year.AddMonths(2));
            this.Month4 += bal.GetMonthBalance(this.Year.AddMonths(3));
            this.Month5 += bal.GetMonthBalance(this.Year.AddMonths(4));
            this.Month6 += bal.GetMonthBalance(this.Year.AddMonths(5));
            this.Month7 += bal.GetMonthBalance(this.Year.AddMonths(6));
            this.Month8 += bal.GetMonthBalance(this.Year.AddMonths(7));
            this.Month9 += bal.GetMonthBalance(this.Year.AddMonths(8));
            this.Month10 += bal.GetMonthBalance(this.Year.AddMonths(9));
            this.Month11 += bal.GetMonthBalance(this.Year.AddMonths(10));
            this.Month12 += bal.GetMonthBalance(this.Year.AddMonths(11));
        }

        /// <summary>
        /// Ignores the year and day, so callers check the window first; within it each month maps
        /// to a distinct slot from 0 to 11.
        /// </summary>
        private int GetMonthOffset(DateTime balanceDate)
        {
            int offset = 0;
                    

            // Months earlier in the calendar than Year's month belong to the following year and
            // wrap: with Year in March, a January date gives 12 - (3 - 1) = 10, so Month11, while
            // May gives 5 - 3 = 2, so Month3.
            if (balanceDate.Month < this.Year.Month)
            {
                offset = 12 - (this.Year.Month - balanceDate.Month);
            }
            else
            {
                offset = balanceDate.Month - this.Year.Month;
            }

            return offset;
        }
        
        #endregion Custom Methods DOBalance
    }
}
