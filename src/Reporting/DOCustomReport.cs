/*
 * Describes one custom report entry: its id, the id of the report it belongs to, a common flag, a
 * display name, a file name, the parent DOReport object and a list of further DOCustomReport
 * entries. Every property is a [DataMember] backed by a private field. Each setter compares with
 * the stored value and returns early if equal; otherwise it stores the value and calls
 * NotifyPropertyChanged from DOBase with event args built once per type. Because CustomReports
 * holds the same type, an instance can nest others to any depth. ReportID and ParentReport are
 * kept independently of each other.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Reporting
{
    [DataContract]
    public class DOCustomReport : DOBase
    {                        
        #region CustomReportID
        private int _customReportID;                    
        /// <summary>
        /// Created once at type initialization and reused for every change notification of this
        /// property.
        /// </summary>
        public static readonly PropertyChangedEventArgs _customReportIDEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.CustomReportID);
        [DataMember]
        public virtual int CustomReportID
        {
            get { return _customReportID; }
            set
            {
                if (_customReportID == value) { return; }
                    _customReportID = value;
                NotifyPropertyChanged(_customReportIDEventArgs);
            }
        }
        #endregion

        #region ReportID
        private int _reportID;                    
        public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.ReportID);
        [DataMember]
        public virtual int ReportID
        {
            get { return _reportID; }
            set
            {
                if (_reportID == value) { return; }
                    _reportID = value;
                NotifyPropertyChanged(_reportIDEventArgs);
            }
        }
        #endregion
        #region IsCommon
        private bool _isCommon;                    
        public static readonly PropertyChangedEventArgs _isCommonEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.IsCommon);
        [DataMember]
        public virtual bool IsCommon
        {
            get { return _isCommon; }
            set
            {
                // Only a switch between true and false notifies; setting false on a new instance,
                // whose field defaults to false, is silent.
                if (_isCommon == value) { return; }
                    _isCommon = value;
                NotifyPropertyChanged(_isCommonEventArgs);
            }
        }
        #endregion
        #region DisplayName
        private string _displayName;                    
        public static readonly PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.DisplayName);
        [DataMember]
        public virtual string DisplayName
        {
            get { return _displayName; }
            set
            {
                // Contents are compared, so an equal but separate string is ignored; going from
                // null to an empty string counts as a change and notifies.
                if (_displayName == value) { return; }
                    _displayName = value;
                NotifyPropertyChanged(_displayNameEventArgs);
            }
        }
        #endregion
        #region FileName
        private string _fileName;                    
        public static readonly PropertyChangedEventArgs _fileNameEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.FileName);
        [DataMember]
        public virtual string FileName
        {
            get { return _fileName; }
            set
            {
                if (_fileName == value) { return; }
                    _fileName = value;
                NotifyPropertyChanged(_fileNameEventArgs);
            }
        }
        #endregion
        #region ParentReport
        private DOReport _parentReport;                    
        public static readonly PropertyChangedEventArgs _parentReportEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.ParentReport);
        [DataMember]
        public virtual DOReport ParentReport
        {
            get { return _parentReport; }
            set
            {
                // Assigning the parent already held returns early; a different instance or null is
                // stored and announced.
                if (_parentReport == value) { return; }
                    _parentReport = value;
                NotifyPropertyChanged(_parentReportEventArgs);
            }
        }
        #endregion
        #region CustomReports
        private List<DOCustomReport> _customReports;                    
        public static readonly PropertyChangedEventArgs _customReportsEventArgs = InfObservableHelper.CreateArgs<DOCustomReport>(x => x.CustomReports);
        [DataMember]
        public virtual List<DOCustomReport> CustomReports
        {
            get { return _customReports; }
            set
            {
                // List<T> compares by reference here, so only handing over a different list
                // notifies; adding or removing entries in the held list raises no PropertyChanged.
                if (_customReports == value) { return; }
                    _customReports = value;
                NotifyPropertyChanged(_customReportsEventArgs);
            }
        }
        #endregion
    }
}
