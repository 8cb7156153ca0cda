/*
 * Holds a report-favourite record, made up of ReportFavouriteID, ReportID, UserID and HitCount, as
 * a serializable change-notifying object. Each of its four int properties has a private field and
 * a [DataMember] property. Each setter returns early on an equal value; otherwise it stores the
 * value and passes a statically cached PropertyChangedEventArgs to the inherited
 * NotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;


namespace Mellelix.DataObjects.Reporting
{
    /// <summary>
    /// Defines a class that is used to map a query output into that will eventually go to the client, it inherits from the DataContract base class to facilitate this.
    /// </summary>
    [DataContract]
    public class DOReportFavourite : DOBase
    {
        /// <summary>
        /// All four fields start at 0, so setting 0 on a new instance counts as no change and
        /// raises no notification.
        /// </summary>
        private int _reportFavouriteID;
        /// <summary>
        /// The ReportFavouriteID...getter/setter
        /// </summary>
        [DataMember]
        public virtual int ReportFavouriteID
        {
            get { return _reportFavouriteID; }
            set 
            {
                if(_reportFavouriteID == value) 
                    return;
        
                _reportFavouriteID = value;
                NotifyPropertyChanged(_reportFavouriteIDEventArgs);
            }
        }

        /// <summary>
        /// Typed to DOReportFavourite and separate from the same-named field on DOReport, so each
        /// class's setters pass their own args object.
        /// </summary>
        public static readonly PropertyChangedEventArgs _reportFavouriteIDEventArgs = InfObservableHelper.CreateArgs<DOReportFavourite>(x => x.ReportFavouriteID);

        private int _reportID;
        /// <summary>
        /// The ReportID...getter/setter
        /// </summary>
        [DataMember]
        public virtual int ReportID
        {
            get { return _reportID; }
            set 
            {
                if(_reportID == value) 
                    return;
        
                _reportID = value;
                NotifyPropertyChanged(_reportIDEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOReportFavourite>(x => x.ReportID);

        private int _userID;
        /// <summary>
        /// The UserID...getter/setter
        /// </summary>
        [DataMember]
        public virtual int UserID
        {
            get { return _userID; }
            set 
            {
                if(_userID == value) 
                    return;
        
                _userID = value;
                NotifyPropertyChanged(_userIDEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOReportFavourite>(x => x.UserID);

        private int _hitCount;
        /// <summary>
        /// The HitCount...getter/setter
        /// </summary>
        [DataMember]
        public virtual int HitCount
        {
            get { return _hitCount; }
            set 
            {
                // The setter only stores what it is given; counting is left to the caller. For
                // example, reading 4 and assigning 5 raises one notification, while assigning 4
                // again raises none.
                if(_hitCount == value) 
                    return;
        
                _hitCount = value;
                NotifyPropertyChanged(_hitCountEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _hitCountEventArgs = InfObservableHelper.CreateArgs<DOReportFavourite>(x => x.HitCount);

    }
}
