/*
 * Holds one stored value for a report parameter as a serializable data contract that raises change
 * notifications. Each property keeps a private field. Its setter compares the incoming value with
 * that field and returns early when they are equal; otherwise it stores the value and passes a
 * shared PropertyChangedEventArgs to NotifyPropertyChanged, which is inherited from DOBase. The
 * args are built once per property by InfObservableHelper.CreateArgs from a lambda that selects
 * the property. String range bounds, two DateTimes, a bool and an untyped object sit side by side,
 * and nothing here enforces which of them is filled.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects.Reporting
{
    /// <summary>
    /// Only members marked DataMember take part in serialization, and the static args fields are
    /// never included because they are static.
    /// </summary>
    [DataContract]
    public class DOReportParameterValue : DOBase
    {
        #region Construction

        /// <summary>
        /// Leaves the ints at 0, the strings and Value null, both DateTimes at DateTime.MinValue
        /// and BooleanValue false, so assigning 0 to ReportParameterID on a fresh instance returns
        /// early without notifying.
        /// </summary>
        public DOReportParameterValue() { }

        #endregion


        #region Properties

        [DataMember]
        public virtual int ReportParameterValueID
        {
            get { return _reportParameterValueID; }
            // The equality guard means assigning 42 twice stores the value and notifies only on
            // the first assignment.
            set { if (_reportParameterValueID == value) return; _reportParameterValueID = value; NotifyPropertyChanged(_reportParameterValueIDEventArgs); }
        }
        /// <summary>
        /// Created once when the type initializes and shared by every instance, so a notification
        /// allocates no new args object.
        /// </summary>
        public static readonly PropertyChangedEventArgs _reportParameterValueIDEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.ReportParameterValueID);


        [DataMember]
        public virtual int ReportParameterID
        {
            get { return _reportParameterID; }
            set { if (_reportParameterID == value) return; _reportParameterID = value; NotifyPropertyChanged(_reportParameterIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _reportParameterIDEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.ReportParameterID);


        [DataMember]
        public virtual int ParameterSetID
        {
            get { return _parameterSetID; }
            set { if (_parameterSetID == value) return; _parameterSetID = value; NotifyPropertyChanged(_parameterSetIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _parameterSetIDEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.ParameterSetID);


        [DataMember]
        public virtual string RangeValueFrom
        {
            get { return _rangeValueFrom; }
            // String == compares contents, so assigning an equal string held in a different
            // instance changes nothing and raises nothing, and null over null also returns early.
            set { if (_rangeValueFrom == value) return; _rangeValueFrom = value; NotifyPropertyChanged(_rangeValueFromEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _rangeValueFromEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.RangeValueFrom);


        [DataMember]
        public virtual string RangeValueTo
        {
            get { return _rangeValueTo; }
            set { if (_rangeValueTo == value) return; _rangeValueTo = value; NotifyPropertyChanged(_rangeValueToEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _rangeValueToEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.RangeValueTo);


        [DataMember]
        public virtual DateTime DateTimeValue
        {
            get { return _dateTimeValue; }
            // DateTime == compares ticks only, so a value that differs from the stored one only in
            // Kind counts as equal and is neither stored nor notified.
            set { if (_dateTimeValue == value) return; _dateTimeValue = value; NotifyPropertyChanged(_dateTimeValueEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _dateTimeValueEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.DateTimeValue);


        [DataMember]
        public virtual DateTime DateTimeValueTo
        {
            get { return _dateTimeValueTo; }
            set { if (_dateTimeValueTo == value) return; _dateTimeValueTo = value; NotifyPropertyChanged(_dateTimeValueToEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _dateTimeValueToEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.DateTimeValueTo);


        [DataMember]
        public virtual bool BooleanValue
        {
            get { return _booleanValue; }
            set { if (_booleanValue == value) return; _booleanValue = value; NotifyPropertyChanged(_booleanValueEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _booleanValueEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.BooleanValue);


        [DataMember]
        public virtual object Value
        {
            get { return _value; }
            // On object, == is reference equality, so boxing the int 5 twice yields two objects
            // and each assignment stores and notifies.
            set { if (_value == value) return; _value = value; NotifyPropertyChanged(_valueEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _valueEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.Value);


        [DataMember]
        public virtual int UserID
        {
            get { return _userID; }
            set { if (_userID == value) return; _userID = value; NotifyPropertyChanged(_userIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.UserID);


        [DataMember]
        public virtual int ReportID
        {
            get { return _reportID; }
            set { if (_reportID == value) return; _reportID = value; NotifyPropertyChanged(_reportIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOReportParameterValue>(x => x.ReportID);
        #endregion


        #region Fields

        /// <summary>
        /// Each property reads and writes only its own backing field, and no field is validated
        /// against the others.
        /// </summary>
        private int _reportParameterValueID;
        private int _reportParameterID;
        private int _parameterSetID;
        private string _rangeValueFrom;
        private string _rangeValueTo;
        private DateTime _dateTimeValue;
        private DateTime _dateTimeValueTo;
        private bool _booleanValue;
        private object _value;
        private int _userID;
        private int _reportID;

        #endregion

    }

}
