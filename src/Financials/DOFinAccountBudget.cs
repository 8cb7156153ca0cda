/*
 * Holds one general-ledger account's budget for a financial year as twelve period amounts plus a
 * derived Total, and raises a change notification for each property. Each period setter rounds the
 * incoming value, stores it, calls UpdateTotal and then notifies. Period edits therefore keep
 * Total current, but only once an Account is attached. The Account, BudgetType and Branch setters
 * copy the referenced object's ID into the matching ID property. GetMonthBudget maps a date to a
 * period slot by its month distance from FinancialYear, and GetTotalBudgetBetweenDates adds those
 * monthly figures one month at a time.
 */
using System;
using System.Linq;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Only the members marked DataMember take part in data-contract serialization; the
    /// AccountCode, AccountTypeDisplayName and AccountName pass-throughs are left out.
    /// </summary>
    [DataContract]
    public class DOFinAccountBudget : DOBase
    {
        #region Properties
        #region Budget ID
        private int _budgetID = 0;
        [DataMember]
        public virtual int BudgetID
        {
            get { return _budgetID; }
            set
            {
                // Assigning the value already held returns here, so no change notification is
                // raised.
                if (_budgetID == value)
                    return;
                _budgetID = value;
                NotifyPropertyChanged(_budgetIDEventArgs);
            }
        }

        /// <summary>
        /// The event args are built once per type from the property expression and reused on every
        /// notification of this property.
        /// </summary>
        public static readonly PropertyChangedEventArgs _budgetIDEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.BudgetID);
        #endregion

        #region Account ID
        private int _accountID = 0;
        [DataMember]
        public virtual int AccountID
        {
            get { return _accountID; }
            set
            {
                if (_accountID == value)
                    return;
                _accountID = value;
                NotifyPropertyChanged(_accountIDEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _accountIDEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.AccountID);
        #endregion

        #region Budget Type ID
        private int _budgetTypeID = 0;
        [DataMember]
        public virtual int BudgetTypeID
        {
            get { return _budgetTypeID; }
            set
            {
                if (_budgetTypeID == value)
                    return;
                _budgetTypeID = value;
                NotifyPropertyChanged(_budgetTypeIDEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _budgetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.BudgetTypeID);
        #endregion

        #region Branch ID
        private int _branchID = 0;
        [DataMember]
        public virtual int BranchID
        {
            get { return _branchID; }
            set
            {
                if (_branchID == value)
                    return;
                _branchID = value;
                NotifyPropertyChanged(_branchIDEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _branchIDEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.BranchID);
        #endregion

        #region Financial Year
        /// <summary>
        /// Defaults to the current local date and time of day. The month queries compare against
        /// its Date and take Period1 from its Month, so in effect it is the start of the budget
        /// year.
        /// </summary>
        private DateTime _financialYear = DateTime.Now;
        [DataMember]
        public virtual DateTime FinancialYear
        {
            get { return _financialYear; }
            set
            {
                if (_financialYear == value)
                    return;
                _financialYear = value;
                NotifyPropertyChanged(_financialYearEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _financialYearEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.FinancialYear);
        #endregion

        #region Period 1
        /// <summary>
        /// Period1 is the month of FinancialYear itself, because GetMonthOffset returns 0 for that
        /// month; each following period is one calendar month later.
        /// </summary>
        private double _period1 = 0D;
        [DataMember]
        public virtual double Period1
        {
            get { return _period1; }
            set
            {
                // The check uses the raw, unrounded value. For example, with 1.5 stored and
                // 1.50001 assigned under 4-decimal rounding, the check passes, 1.5 is stored
                // again, and UpdateTotal and the notification still run.
                if (_period1 == value)
                    return;
                _period1 = RoundAmount(value);
                // UpdateTotal runs before this period's own notification, so listeners see Total
                // change before Period1 does.
                UpdateTotal();
                NotifyPropertyChanged(_period1EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period1EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period1);
        #endregion

        #region Period 2
        private double _period2 = 0D;
        [DataMember]
        public virtual double Period2
        {
            get { return _period2; }
            set
            {
                if (_period2 == value)
                    return;
                _period2 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period2EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period2EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period2);
        #endregion

        #region Period 3
        private double _period3 = 0D;
        [DataMember]
        public virtual double Period3
        {
            get { return _period3; }
            set
            {
                if (_period3 == value)
                    return;
                _period3 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period3EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period3EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period3);
        #endregion

        #region Period 4
        private double _period4 = 0D;
        [DataMember]
        public virtual double Period4
        {
            get { return _period4; }
            set
            {
                if (_period4 == value)
                    return;
                _period4 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period4EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period4EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period4);
        #endregion

        #region Period 5
        private double _period5 = 0D;
        [DataMember]
        public virtual double Period5
        {
            get { return _period5; }
            set
            {
                if (_period5 == value)
                    return;
                _period5 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period5EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period5EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period5);
        #endregion

        #region Period 6
        private double _period6 = 0D;
        [DataMember]
        public virtual double Period6
        {
            get { return _period6; }
            set
            {
                if (_period6 == value)
                    return;
                _period6 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period6EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period6EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period6);
        #endregion

        #region Period 7
        private double _period7 = 0D;
        [DataMember]
        public virtual double Period7
        {
            get { return _period7; }
            set
            {
                if (_period7 == value)
                    return;
                _period7 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period7EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period7EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period7);
        #endregion

        #region Period 8
        private double _period8 = 0D;
        [DataMember]
        public virtual double Period8
        {
            get { return _period8; }
            set
            {
                if (_period8 == value)
                    return;
                _period8 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period8EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period8EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period8);
        #endregion

        #region Period 9
        private double _period9 = 0D;
        [DataMember]
        public virtual double Period9
        {
            get { return _period9; }
            set
            {
                if (_period9 == value)
                    return;
                _period9 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period9EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period9EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period9);
        #endregion

        #region Period 10
        private double _period10 = 0D;
        [DataMember]
        public virtual double Period10
        {
            get { return _period10; }
            set
            {
                if (_period10 == value)
                    return;
                _period10 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period10EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period10EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period10);
        #endregion

        #region Period 11
        private double _period11 = 0D;
        [DataMember]
        public virtual double Period11
        {
            get { return _period11; }
            set
            {
                if (_period11 == value)
                    return;
                _period11 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period11EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period11EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period11);
        #endregion

        #region Period 12
        private double _period12 = 0D;
        [DataMember]
        public virtual double Period12
        {
            get { return _period12; }
            set
            {
                if (_period12 == value)
                    return;
                _period12 = RoundAmount(value);
                UpdateTotal();
                NotifyPropertyChanged(_period12EventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _period12EventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Period12);
        #endregion
        
        #region Account
        /// <summary>
        /// While this is null, UpdateTotal leaves Total as it is, and the AccountCode,
        /// AccountTypeDisplayName and AccountName getters throw NullReferenceException.
        /// </summary>
        private DOFinAccountGL _account;
        [DataMember]
        public virtual DOFinAccountGL Account
        {
            get { return _account; }
            set
            {
                if (_account == value)
                    return;
                _account = value;
                NotifyPropertyChanged(_accountEventArgs);

                // Setting Account to null keeps the old AccountID. Assigning AccountID directly
                // never touches Account, so the two are kept in step only from this side.
                if (value != null && AccountID != value.AccountID)
                {
                    AccountID = value.AccountID;
                }
            }
        }

        public static readonly PropertyChangedEventArgs _accountEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Account);
        #endregion

        #region Budget Type
        private DOLookupExternal _budgetType;
        [DataMember]
        public virtual DOLookupExternal BudgetType
        {
            get { return _budgetType; }
            set
            {
                if (_budgetType == value)
                    return;
                _budgetType = value;
                NotifyPropertyChanged(_budgetTypeEventArgs);
                // As with Account, a null BudgetType leaves BudgetTypeID unchanged, and the ID is
                // copied only when it differs.
                if (value != null && BudgetTypeID != value.LookupID)
                {
                    BudgetTypeID = value.LookupID;
                }
            }
        }

        public static readonly PropertyChangedEventArgs _budgetTypeEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.BudgetType);
        #endregion

        #region Branch
        private DOLookupExternal _branch;
        [DataMember]
        public virtual DOLookupExternal Branch
        {
            get { return _branch; }
            set
            {
                if (_branch == value)
                    return;
                _branch = value;
                NotifyPropertyChanged(_branchEventArgs);
                // A null Branch leaves BranchID unchanged; otherwise BranchID takes the lookup's
                // LookupID.
                if (value != null && BranchID != value.LookupID)
                {
                    BranchID = value.LookupID;
                }
            }
        }

        public static readonly PropertyChangedEventArgs _branchEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Branch);
        #endregion

        #region Total
        private double _total = 0D;
        [DataMember]
        public virtual double Total
        {
            // A zero Total is recomputed on every read. This fills it after deserialization or
            // before any period has been set. If the periods really sum to zero, or Account is
            // null, the recomputation repeats on each read, and it can raise a Total notification
            // from inside the getter.
            get { if (_total == 0D) UpdateTotal(); return _total; }
            set
            {
                // A direct assignment stores the value unrounded; the next period change or
                // UpdateTotal call overwrites it.
                if (_total == value)
                    return;
                _total = value;
                NotifyPropertyChanged(_totalEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _totalEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.Total);
        #endregion

        #region RoundingSettings
        /// <summary>
        /// The default of 2 has no effect until StandardDecimalsSet becomes true; until then
        /// RoundAmount keeps 4 decimals.
        /// </summary>
        private int _numberOfStandardDecimals = 2;
        [DataMember]
        public virtual int NumberOfStandardDecimals
        {
            get { return _numberOfStandardDecimals; }
            set
            {
                // Any assignment, even of the count already held, marks that an explicit decimal
                // count now governs RoundAmount for every later period assignment.
                StandardDecimalsSet = true;
                if (_numberOfStandardDecimals == value)
                    return;
                _numberOfStandardDecimals = value;
                NotifyPropertyChanged(_numberOfStandardDecimalsEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _numberOfStandardDecimalsEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.NumberOfStandardDecimals);

        /// <summary>
        /// This flag can be set back to false directly, which returns RoundAmount to 4 decimals
        /// while NumberOfStandardDecimals keeps its value.
        /// </summary>
        private bool _standardDecimalsSet = false;
        [DataMember]
        public virtual bool StandardDecimalsSet
        {
            get { return _standardDecimalsSet; }
            set
            {
                if (_standardDecimalsSet == value)
                    return;
                _standardDecimalsSet = value;
                NotifyPropertyChanged(_standardDecimalsSetEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _standardDecimalsSetEventArgs = InfObservableHelper.CreateArgs<DOFinAccountBudget>(x => x.StandardDecimalsSet);
        #endregion
        
        /// <summary>
        /// Account code
        /// </summary>
        public virtual string AccountCode
        {
            // Requires Account to be set; with a null Account this getter throws
            // NullReferenceException.
            get { return Account.AccountCode; }
        }

        /// <summary>
        /// Account type display name
        /// </summary>
        public virtual string AccountTypeDisplayName
        {
            get { return Account.AccountTypeDisplayName; }
        }

        /// <summary>
        /// Account name
        /// </summary>
        public virtual string AccountName
        {
            get { return Account.Name; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Total is picked by the account's financial object type. A FinAccBankBalance account
        /// takes Period1 alone and a FinAccSubscriptionOut account takes Period12 alone, and both
        /// of these are stored without rounding. Any other type takes the rounded sum of all twelve
        /// periods, so twelve periods of 100.1 give 1201.2 even if the double addition drifts
        /// slightly. With no Account, nothing happens.
        /// </summary>
        public virtual void UpdateTotal()
        {
            if (Account != null)
            {
                if (Account.FinObjectTypeID == CommonUtilities.FinancialObjectType.FinAccBankBalance)
                    Total = Period1;
                else if (Account.FinObjectTypeID == CommonUtilities.FinancialObjectType.FinAccSubscriptionOut)
                    Total = Period12;
                else
                    Total = RoundAmount( 
                                        Period1 + Period2 + Period3 + Period4 + Period5 + Period6 + 
                                        Period7 + Period8 + Period9 + Period10 + Period11 + Period12
                                      );
            }
        }

        /// <summary>
        /// Get the total budget amount between the start and end dates
        /// </summary>
        /// <param name="startDate">The balance date to calculate from</param>
        /// <param name="endDate">The balance date to calculate up to</param>
        public virtual double GetTotalBudgetBetweenDates(DateTime startDate, DateTime endDate)
        {
            // Returns 0 unless the whole range lies inside the financial year. For example, with
            // FinancialYear on the 1st of month M, a start on the 1st of M and an end on the 1st
            // of M+3 add Period1, Period2 and Period3. The end month is excluded because the loop
            // needs the start to be strictly before the end.
            double	theBalance = 0D;

            // The start must fall on or after FinancialYear's date; time of day is ignored on both
            // sides.
            if (startDate.Date >= FinancialYear.Date)
            {
                // The end may equal the date exactly one year on. Months from that date onward
                // still add nothing, because GetMonthBudget returns 0 from the first of that
                // month.
                if (endDate.Date <= FinancialYear.AddYears(1).Date)
                {
                    while (startDate.Date < endDate.Date)
                    {
                        // The running sum is added in decimal and converted back to double. This
                        // keeps binary fractions such as 0.1 and 0.2 from piling up error over
                        // several months.
                        theBalance = Convert.ToDouble(Convert.ToDecimal(theBalance) + Convert.ToDecimal(GetMonthBudget(startDate.Date)));
                        // AddMonths clamps the day to the month's length. A start on the 31st
                        // moves to the 30th or the 28th and then stays on that lower day for every
                        // later step.
                        startDate = startDate.AddMonths(1);
                    }
                }
                else
                    return 0D;
            }
            else
                return 0D;

            return theBalance;
        }

        /// <summary>
        /// Get budget of specific month
        /// </summary>
        public virtual double GetMonthBudget(DateTime budgetDate)
        {
            double theBalance = 0D;

            // A date earlier in the same month as FinancialYear, but before its day, falls outside
            // the year and returns 0.
            if (budgetDate.Date >= FinancialYear.Date)
            {
                // The upper bound is exclusive and is the first day of the month one year on, while
                // the lower bound compares dates only. A date outside the year returns zero.
                if (budgetDate < new DateTime(FinancialYear.Year, FinancialYear.Month, 1).AddYears(1))
                {
                    double[] monthBalances = { Period1, Period2, Period3, Period4, Period5, Period6, Period7, Period8, 
                                               Period9, Period10, Period11, Period12};

                    // Example: with FinancialYear in month 7 and budgetDate in month 3, the offset
                    // is 12 - (7 - 3) = 8, which selects Period9.
                    int theOffset = GetMonthOffset(budgetDate);
                    theBalance = monthBalances[theOffset];
                    if (theBalance != 0D)
                        Console.WriteLine("");
                }
            }

            return theBalance;
        }

        /// <summary>
        /// Aggregate budget
        /// </summary>
        public virtual void AggregateBudget(DOFinAccountBudget budget)
        {
            // A null budget is ignored. Each += goes through a period setter, so every sum is
            // rounded and UpdateTotal runs once per period, twelve times in all.
            if (null != budget)
            {
                Period1 += budget.Period1;
                Period2 += budget.Period2;
                Period3 += budget.Period3;
                Period4 += budget.Period4;
                Period5 += budget.Period5;
                Period6 += budget.Period6;
                Period7 += budget.Period7;
                Period8 += budget.Period8;
                Period9 += budget.Period9;
                Period10 += budget.Period10;
                Period11 += budget.Period11;
                Period12 += budget.Period12;
            }
        }

        /// <summary>
        /// Returns 0 to 11 from the months alone and ignores the year. Callers must first check
        /// that the date lies within the financial year, as GetMonthBudget does. A balance month
        /// equal to FinancialYear's month gives 0, which is Period1.
        /// </summary>
        private int GetMonthOffset(DateTime balanceDate)
        {
            int theOffset = 0;

            if (balanceDate.Month < FinancialYear.Month)
                theOffset = 12 - (FinancialYear.Month - balanceDate.Month);
            else
                theOffset = balanceDate.Month - FinancialYear.Month;
            
            return theOffset;
        }

        /// <summary>
        /// During deserialization values are stored exactly as received. Otherwise values are
        /// rounded to 4 decimals, or to NumberOfStandardDecimals once StandardDecimalsSet is true.
        /// For example, 12.345678 becomes 12.3457 by default and 12.35 when 2 decimals are set.
        /// Math.Round throws ArgumentOutOfRangeException for a decimal count outside 0 to 15.
        /// </summary>
        private double RoundAmount(double value)
        {
            if (_isDeserializing)
                return value;
            if (!StandardDecimalsSet)
                return Math.Round(value, 4);
            else
                return Math.Round(value, NumberOfStandardDecimals);
        }
        #endregion
    }
}
