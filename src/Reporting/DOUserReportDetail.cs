/*
 * Holds a user's title and footer for a report as a serializable data contract that raises change
 * notifications. Each setter skips a value equal to the stored one; otherwise it stores the value
 * and calls NotifyPropertyChanged from DOBase with a static args object prepared once through
 * InfObservableHelper.CreateArgs.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects.Reporting
{
    [DataContract]
    public class DOUserReportDetail : DOBase
    {
        #region Construction

        /// <summary>
        /// Leaves the IDs at 0 and Title and Footer null until they are assigned.
        /// </summary>
        public DOUserReportDetail() { }

        #endregion


        #region Properties

        [DataMember]
        public virtual int UserReportDetailID
        {
            get { return _userReportDetailID; }
            // Repeating the current ID returns before the field is written, so no notification
            // fires.
            set { if (_userReportDetailID == value) return; _userReportDetailID = value; NotifyPropertyChanged(_userReportDetailIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _userReportDetailIDEventArgs = InfObservableHelper.CreateArgs<DOUserReportDetail>(x => x.UserReportDetailID);


        [DataMember]
        public virtual int ReportID
        {
            get { return _reportID; }
            set { if (_reportID == value) return; _reportID = value; NotifyPropertyChanged(_reportIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.ReportID);


        [DataMember]
        public virtual int UserID
        {
            get { return _userID; }
            set { if (_userID == value) return; _userID = value; NotifyPropertyChanged(_userIDEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOUserReportDetail>(x => x.UserID);


        [DataMember]
        public virtual string Title
        {
            get { return _title; }
            // String == compares contents, so setting the same title text again, or null over
            // null, raises nothing.
            set { if (_title == value) return; _title = value; NotifyPropertyChanged(_titleEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _titleEventArgs = InfObservableHelper.CreateArgs<DOUserReportDetail>(x => x.Title);


        [DataMember]
        public virtual string Footer
        {
            get { return _footer; }
            set { if (_footer == value) return; _footer = value; NotifyPropertyChanged(_footerEventArgs); }
        }
        public static readonly PropertyChangedEventArgs _footerEventArgs = InfObservableHelper.CreateArgs<DOUserReportDetail>(x => x.Footer);

        #endregion


        #region Fields

        /// <summary>
        /// These fields are reached only through the properties above, and it is the properties,
        /// marked DataMember, that are serialized.
        /// </summary>
        private int _userReportDetailID;
        private int _reportID;
        private int _userID;
        private string _title;
        private string _footer;

        #endregion

    }

}
