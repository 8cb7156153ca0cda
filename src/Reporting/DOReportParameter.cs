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
    public class DOReportParameter : DOParameterBase
    {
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
                // Same rule as the other properties: an unchanged ID raises no notification.
                if(_reportID == value) 
                    return;
        
                _reportID = value;
                NotifyPropertyChanged(_reportIDEventArgs);
            }
        }

        /// <summary>
        /// Built once per type for DOReportParameter; it is distinct from DOReport's args of the
        /// same name, since each names its own declaring type.
        /// </summary>
        public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOReportParameter>(x => x.ReportID);

        private Mellelix.CommonUtilities.ReportParameterDisplayType _displayType;
        /// <summary>
        /// The DisplayType...getter/setter
        /// </summary>
        [DataMember]
        public virtual Mellelix.CommonUtilities.ReportParameterDisplayType DisplayType
        {
            get { return _displayType; }
            set 
            {
                // Enum values compare by number, so setting the current display type again is
                // silent.
                if(_displayType == value) 
                    return;
        
                _displayType = value;
                NotifyPropertyChanged(_displayTypeEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _displayTypeEventArgs = InfObservableHelper.CreateArgs<DOReportParameter>(x => x.DisplayType);

    }
}
