/*
 * Stores a schedule ID, a scheduled date and time, and a flag as observable,
 * DataContract-serializable properties. Each setter returns early on an unchanged value; otherwise
 * it stores the value and raises a cached change notification through DOBase.
 */
using System;
using System.ComponentModel;

using System.Runtime.Serialization;

using Mellelix.DataObjects.Abstract;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOAdminBackupSchedule : DOBase
    {
        #region PropertyChangedEventArgs

        int _scheduleID;
        public static readonly PropertyChangedEventArgs _scheduleIDEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOAdminBackupSchedule>(x => x.ScheduleID);
        [DataMember]
        public virtual int ScheduleID
        {
            get { return _scheduleID; }
            set
            {
                if (_scheduleID == value)
                    return;

                _scheduleID = value;
                NotifyPropertyChanged(_scheduleIDEventArgs);
            }
        }

        DateTime _scheduleDateTime;
        public static readonly PropertyChangedEventArgs _scheduleDateTimeEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOAdminBackupSchedule>(x => x.ScheduleDateTime);
        [DataMember]
        public virtual DateTime ScheduleDateTime
        {
            get { return _scheduleDateTime; }
            set
            {
                // Comparison uses ticks only, so changing just the Kind of an equal moment is
                // ignored. An unset schedule reads as DateTime.MinValue.
                if (_scheduleDateTime == value)
                    return;

                _scheduleDateTime = value;
                NotifyPropertyChanged(_scheduleDateTimeEventArgs);
            }
        }

        bool _isSystem;
        /// <summary>
        /// Although it is named _recurringEventArgs, this instance is built from IsSystem and
        /// raised by its setter.
        /// </summary>
        public static readonly PropertyChangedEventArgs _recurringEventArgs =
            Helpers.InfObservableHelper.CreateArgs<DOAdminBackupSchedule>(x => x.IsSystem);
        [DataMember]
        public virtual bool IsSystem
        {
            get { return _isSystem; }
            set
            {
                // A bool has two states, so every call that passes this check flips the flag and
                // notifies.
                if (_isSystem == value)
                    return;

                _isSystem = value;
                NotifyPropertyChanged(_recurringEventArgs);
            }
        }
        #endregion
    }

}
