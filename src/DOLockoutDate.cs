/*
 * Holds one lockout date entry as a serializable data object: a category, a lockout date type, a
 * day count before and after, and a start and end date. Each property setter stores the value and
 * raises a change notification through the inherited NotifyPropertyChanged. It does so only when
 * the new value differs from the stored one, so assigning the same value again stays silent. The
 * notification arguments are built once per property in static fields and reused on every change.
 */
namespace Mellelix.DataObjects
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Helpers;

    [DataContract]
    public class DOLockoutDate : DOBase
    {
        private DOLookupInternal _category;
        /// <summary>
        /// Created once when the type is initialized, from the property expression, and passed to
        /// every Category change notification, so no new argument object is made for each set.
        /// </summary>
        public static readonly PropertyChangedEventArgs _categoryEventArgs = InfObservableHelper.CreateArgs<DOLockoutDate>(x => x.Category);
        
		[DataMember]
        public virtual DOLookupInternal Category
	    {
	        get
	        {
	            return _category;
	        }

	        set
	        {
	            // Compared with ==, so assigning the same instance again raises no notification. A
	            // different object with the same content still counts as a change unless the type
	            // overloads ==.
	            if (_category == value)
	            {
	                return;
	            }

	            _category = value;
	            NotifyPropertyChanged(_categoryEventArgs);
	        }
	    }
        
        private LockoutDateType _lockoutDateType;
        public static readonly PropertyChangedEventArgs _lockoutDateTypeEventArgs = InfObservableHelper.CreateArgs<DOLockoutDate>(x => x.LockoutDateType);
        
		[DataMember]
        public virtual LockoutDateType LockoutDateType
	    {
	        get
	        {
	            return _lockoutDateType;
	        }

	        set
	        {
	            if (_lockoutDateType == value)
	            {
	                return;
	            }

	            _lockoutDateType = value;
	            NotifyPropertyChanged(_lockoutDateTypeEventArgs);
	        }
	    }
        
        private double _daysBefore;
        public static readonly PropertyChangedEventArgs _daysBeforeEventArgs = InfObservableHelper.CreateArgs<DOLockoutDate>(x => x.DaysBefore);
        
		[DataMember]
        public virtual double DaysBefore
	    {
	        get
	        {
	            return _daysBefore;
	        }

	        set
	        {
	            // With double ==, NaN never equals itself, so assigning NaN while NaN is stored
	            // still raises a notification. 0.0 and -0.0 compare equal and raise none.
	            if (_daysBefore == value)
	            {
	                return;
	            }

	            _daysBefore = value;
	            NotifyPropertyChanged(_daysBeforeEventArgs);
	        }
	    }
        
        private double _daysAfter;
        public static readonly PropertyChangedEventArgs _daysAfterEventArgs = InfObservableHelper.CreateArgs<DOLockoutDate>(x => x.DaysAfter);
        
		[DataMember]
        public virtual double DaysAfter
	    {
	        get
	        {
	            return _daysAfter;
	        }

	        set
	        {
	            if (_daysAfter == value)
	            {
	                return;
	            }

	            _daysAfter = value;
	            NotifyPropertyChanged(_daysAfterEventArgs);
	        }
	    }
        
        private DateTime _startDate;
        public static readonly PropertyChangedEventArgs _startDateEventArgs = InfObservableHelper.CreateArgs<DOLockoutDate>(x => x.StartDate);
        
		[DataMember]
        public virtual DateTime StartDate
	    {
	        get
	        {
	            return _startDate;
	        }

	        set
	        {
	            // DateTime == compares ticks only, so a value that differs only in its Kind is
	            // treated as no change and is not stored.
	            if (_startDate == value)
	            {
	                return;
	            }

	            _startDate = value;
	            NotifyPropertyChanged(_startDateEventArgs);
	        }
	    }
        
        private DateTime _endDate;
        public static readonly PropertyChangedEventArgs _endDateEventArgs = InfObservableHelper.CreateArgs<DOLockoutDate>(x => x.EndDate);
        
		[DataMember]
        public virtual DateTime EndDate
	    {
	        get
	        {
	            return _endDate;
	        }

	        set
	        {
	            if (_endDate == value)
	            {
	                return;
	            }

	            _endDate = value;
	            NotifyPropertyChanged(_endDateEventArgs);
	        }
	    }
    }
}
