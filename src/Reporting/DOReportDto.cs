/*
 * Carries report content both as a byte array and as a MemoryStream, raising change notifications
 * through DOBase. It also holds a user data string, a list of display strings and a display name.
 * The two content properties are independent: neither setter touches the other's field. Setters
 * skip unchanged values, comparing arrays, streams and lists by reference and strings by content.
 */
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects.Reporting
{
	public class DOReportDto : DOBase
	{
        #region <datamambers>
		private byte[] _reportData;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _reportDataEventArgs = InfObservableHelper.CreateArgs<DOReportDto>(x => x.ReportData);
        /// <summary>
        /// Kept alongside _reportData with no code linking them, so either may be null while the
        /// other holds content.
        /// </summary>
        private MemoryStream _reportStream;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _reportStreamEventArgs = InfObservableHelper.CreateArgs<DOReportDto>(x => x.ReportStream);
        private string _userData;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _userDataEventArgs = InfObservableHelper.CreateArgs<DOReportDto>(x => x.UserData);
        private List<string> _informationDisplay;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _informationDisplayEventArgs = InfObservableHelper.CreateArgs<DOReportDto>(x => x.InformationDisplay);
        private string _reportDisplayName;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _reportDisplayNameEventArgs = InfObservableHelper.CreateArgs<DOReportDto>(x => x.ReportDisplayName);
        #endregion

        [DataMember]
        public virtual byte[] ReportData
        {
            get
            {
                return _reportData;
            }

            set
            {
                // Arrays compare by reference, so a new array with identical bytes still notifies,
                // while writing into the current array raises nothing.
                if (_reportData == value)
                {
                    return;
                }

                _reportData = value;
                NotifyPropertyChanged(_reportDataEventArgs);
            }
        }

        [DataMember]
        public virtual MemoryStream ReportStream
        {
            get
            {
                return _reportStream;
            }

            set
            {
                // The setter neither disposes the replaced stream nor resets the new stream's
                // position.
                if (_reportStream == value)
                {
                    return;
                }

                _reportStream = value;
                NotifyPropertyChanged(_reportStreamEventArgs);
            }
        }

        [DataMember]
        public virtual string UserData
        {
            get
            {
                return _userData;
            }

            set
            {
                if (_userData == value)
                {
                    return;
                }

                _userData = value;
                NotifyPropertyChanged(_userDataEventArgs);
            }
        }

        [DataMember]
        public virtual List<string> InformationDisplay
        {
            get
            {
                return _informationDisplay;
            }

            set
            {
                // Lists also compare by reference, so adding to or clearing the current list
                // raises no notification; only assigning a different list instance does.
                if (_informationDisplay == value)
                {
                    return;
                }

                _informationDisplay = value;
                NotifyPropertyChanged(_informationDisplayEventArgs);
            }
        }

        [DataMember]
        public virtual string ReportDisplayName
        {
            get
            {
                return _reportDisplayName;
            }

            set
            {
                // String == compares contents, so reassigning the same display name text from
                // another instance raises no notification.
                if (_reportDisplayName == value)
                {
                    return;
                }

                _reportDisplayName = value;
                NotifyPropertyChanged(_reportDisplayNameEventArgs);
            }
        }
	}
}
