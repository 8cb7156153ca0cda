/*
 * Holds one report's data as a serializable, change-notifying object. Each value sits in a private
 * field and is exposed through a [DataMember] property so the data contract serializer can carry
 * it. Each setter returns early on an equal value; otherwise it stores the value and passes a
 * statically cached PropertyChangedEventArgs to the inherited NotifyPropertyChanged. Parameters is
 * created empty on first read, and SelectedGroupByFileName prefers the value of a GroupBy entry in
 * that list over its own stored value. Reports nests further reports, and the KnownType attribute
 * registers DOReportParameter with the serializer.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Collections.Generic;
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
    [KnownType(typeof(DOReportParameter))]
    public class DOReport : DOBase
    {
        /// <summary>
        /// Backing field for ReportID. It starts at 0, so setting 0 on a new instance returns early
        /// and raises no notification.
        /// </summary>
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
                // The early return stops a repeated assignment of the same value from raising a
                // change notification. Every setter here keeps the compare, store, notify order,
                // so listeners always see the new value already stored.
                if(_reportID == value) 
                    return;
        
                _reportID = value;
                NotifyPropertyChanged(_reportIDEventArgs);
            }
        }

        /// <summary>
        /// Built once per type from a lambda selecting the property and shared by all instances, so
        /// each setter reuses one args object instead of creating one per change. A new property
        /// needs its own such field, passed from its setter.
        /// </summary>
        public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.ReportID);

        private int _displayOrder;
        /// <summary>
        /// The DisplayOrder...getter/setter
        /// </summary>
        [DataMember]
        public virtual int DisplayOrder
        {
            get { return _displayOrder; }
            set 
            {
                if(_displayOrder == value) 
                    return;
        
                _displayOrder = value;
                NotifyPropertyChanged(_displayOrderEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _displayOrderEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.DisplayOrder);

        private string _fileName;
        /// <summary>
        /// The FileName...getter/setter
        /// </summary>
        [DataMember]
        public virtual string FileName
        {
            get { return _fileName; }
            set 
            {
                // For strings == compares characters, so assigning an equal string built elsewhere
                // counts as no change.
                if(_fileName == value) 
                    return;
        
                _fileName = value;
                NotifyPropertyChanged(_fileNameEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _fileNameEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.FileName);

        private byte[] _reportData;
        /// <summary>
        /// The ReportData...getter/setter
        /// </summary>
        [DataMember]
        public virtual byte[] ReportData
        {
            get { return _reportData; }
            set 
            {
                // For this array == compares references, not contents. Assigning a fresh array
                // with the same bytes raises a notification, while changing bytes inside the
                // stored array raises none.
                if(_reportData == value) 
                    return;
        
                _reportData = value;
                NotifyPropertyChanged(_reportDataEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _reportDataEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.ReportData);

        private string _defaultTitle;
        /// <summary>
        /// The DefaultTitle...getter/setter
        /// </summary>
        [DataMember]
        public virtual string DefaultTitle
        {
            get { return _defaultTitle; }
            set 
            {
                if(_defaultTitle == value) 
                    return;
        
                _defaultTitle = value;
                NotifyPropertyChanged(_defaultTitleEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _defaultTitleEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.DefaultTitle);

        private string _defaultFooter;
        /// <summary>
        /// The DefaultFooter...getter/setter
        /// </summary>
        [DataMember]
        public virtual string DefaultFooter
        {
            get { return _defaultFooter; }
            set 
            {
                if(_defaultFooter == value) 
                    return;
        
                _defaultFooter = value;
                NotifyPropertyChanged(_defaultFooterEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _defaultFooterEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.DefaultFooter);

        private string _displayName;
        /// <summary>
        /// The DisplayName...getter/setter
        /// </summary>
        [DataMember]
        public virtual string DisplayName
        {
            get { return _displayName; }
            set 
            {
                if(_displayName == value) 
                    return;
        
                _displayName = value;
                NotifyPropertyChanged(_displayNameEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.DisplayName);

        private DOUserReportDetail _userReportDetail;
        /// <summary>
        /// The UserReportDetail...getter/setter
        /// </summary>
        [DataMember]
        public virtual DOUserReportDetail UserReportDetail
        {
            get { return _userReportDetail; }
            set 
            {
                // A class instance is compared by reference here unless its type overloads ==, so
                // a different object with equal content still counts as a change.
                if(_userReportDetail == value) 
                    return;
        
                _userReportDetail = value;
                NotifyPropertyChanged(_userReportDetailEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _userReportDetailEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.UserReportDetail);

        private IList<DOReportParameter> _parameters;
        /// <summary>
        /// The Parameters...getter/setter
        /// </summary>
        [DataMember]
        public virtual IList<DOReportParameter> Parameters
        {
            get 
            {
                // Lazy creation means this getter never returns null. The first read of an unset
                // list stores a new empty List without a notification, and later reads return that
                // same instance, so callers can add items directly.
                if (_parameters == null)
                    _parameters = new List<DOReportParameter>();
        
                return _parameters;
            }
            set 
            {
                // Assigning null stores null and notifies, but the next read replaces it with a
                // new empty list. Reassigning the same list instance raises nothing, and this
                // setter never sees items added to or removed from the list.
                if(_parameters == value) 
                    return;
        
                _parameters = value;
                NotifyPropertyChanged(_parametersEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _parametersEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.Parameters);

        private Mellelix.CommonUtilities.ReportType _reportType;
        /// <summary>
        /// The ReportType...getter/setter
        /// </summary>
        [DataMember]
        public virtual Mellelix.CommonUtilities.ReportType ReportType
        {
            get { return _reportType; }
            set 
            {
                if(_reportType == value) 
                    return;
        
                _reportType = value;
                NotifyPropertyChanged(_reportTypeEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _reportTypeEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.ReportType);

        private IList<DOParameterSet> _parameterSets;
        /// <summary>
        /// The ParameterSets...getter/setter
        /// </summary>
        [DataMember]
        public virtual IList<DOParameterSet> ParameterSets
        {
            // Unlike Parameters, this getter creates nothing, so ParameterSets stays null until
            // assigned and callers must check for null.
            get { return _parameterSets; }
            set 
            {
                if(_parameterSets == value) 
                    return;
        
                _parameterSets = value;
                NotifyPropertyChanged(_parameterSetsEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _parameterSetsEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.ParameterSets);

        private bool _isFavourite;
        /// <summary>
        /// The IsFavourite...getter/setter
        /// </summary>
        [DataMember]
        public virtual bool IsFavourite
        {
            get { return _isFavourite; }
            set 
            {
                if(_isFavourite == value) 
                    return;
        
                _isFavourite = value;
                NotifyPropertyChanged(_isFavouriteEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _isFavouriteEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.IsFavourite);

        private bool _isLabel;
        /// <summary>
        /// The IsLabel...getter/setter
        /// </summary>
        [DataMember]
        public virtual bool IsLabel
        {
            get { return _isLabel; }
            set 
            {
                if(_isLabel == value) 
                    return;
        
                _isLabel = value;
                NotifyPropertyChanged(_isLabelEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _isLabelEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.IsLabel);

        private string _exportFilePath;
        /// <summary>
        /// The ExportFilePath...getter/setter
        /// </summary>
        [DataMember]
        public virtual string ExportFilePath
        {
            get { return _exportFilePath; }
            set 
            {
                if(_exportFilePath == value) 
                    return;
        
                _exportFilePath = value;
                NotifyPropertyChanged(_exportFilePathEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _exportFilePathEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.ExportFilePath);

        private string _selectedGroupByFileName;
        /// <summary>
        /// The SelectedGroupByFileName...getter/setter
        /// </summary>
        [DataMember]
        public virtual string SelectedGroupByFileName
        {
            // Reads the _parameters field rather than the Parameters property, so reading this
            // value never creates the list. With a null or empty list it falls through to the
            // stored field.
            get { 
                //Handling for Group By parameter value not getting auto filled by generic handling. 
                if(_parameters != null && _parameters.Count > 0)
                {
                    // Only the first parameter whose ParameterType is GroupBy is used. For
                    // example, with parameters [Date, GroupBy with Value "Region"] the result is
                    // "Region", whatever the stored field holds.
                    DOReportParameter groupByParameter = _parameters.FirstOrDefault(x=>x.ParameterType == Mellelix.CommonUtilities.ReportParameterType.GroupBy);
                    // While a GroupBy parameter exists, its value wins and the stored field is not
                    // returned, so a value assigned through the setter stays hidden. Because
                    // serialization reads this getter, the GroupBy value is also what gets
                    // serialized.
                    if(groupByParameter != null) {
                        // Returns null while the GroupBy parameter's Value is still unset.
                        return groupByParameter.Value != null ? groupByParameter.Value.ToString() : null;
                    }
                }
                // Reached only when the list is null, empty or holds no GroupBy parameter.
                return _selectedGroupByFileName; }
            set 
            {
                if(_selectedGroupByFileName == value) 
                    return;
        
                // The setter compares against the stored field, not the getter's result. A change
                // to the GroupBy parameter's Value raises no notification for this property from
                // this class.
                _selectedGroupByFileName = value;
                NotifyPropertyChanged(_selectedGroupByFileNameEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _selectedGroupByFileNameEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.SelectedGroupByFileName);

        private bool _noData;
        /// <summary>
        /// The NoData...getter/setter
        /// </summary>
        [DataMember]
        public virtual bool NoData
        {
            get { return _noData; }
            set 
            {
                if(_noData == value) 
                    return;
        
                _noData = value;
                NotifyPropertyChanged(_noDataEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _noDataEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.NoData);

        private List<DOReport> _reports;
        /// <summary>
        /// The Reports...getter/setter
        /// </summary>
        [DataMember]
        public virtual List<DOReport> Reports
        {
            // Holds child DOReport objects and is not created on read, so it is null until
            // assigned. Each child can carry its own Reports, forming a tree.
            get { return _reports; }
            set 
            {
                if(_reports == value) 
                    return;
        
                _reports = value;
                NotifyPropertyChanged(_reportsEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _reportsEventArgs = InfObservableHelper.CreateArgs<DOReport>(x => x.Reports);

    }
}
