/*
 * Holds the parts of an email message, its body, sender, subject, document type and two flags, as
 * a DataContract object that notifies listeners when a value changes. Each setter checks the new
 * value against its backing field, returns early when they match, and otherwise stores the value
 * and passes a static, once-built PropertyChangedEventArgs to the inherited NotifyPropertyChanged.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects {
	/// <summary>
	/// Only the [DataMember] properties below are serialized; the static args fields are left out.
	/// </summary>
	[DataContract]
	public class DOEmailMessage : DOBase {
		#region Attributes

		private int _emailMessageID;
        public static readonly PropertyChangedEventArgs _emailMessageIDEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.EmailMessageID);
		/// <summary>
		/// Body and SendersEmail start as null until set, and changing null to an empty string does
		/// notify.
		/// </summary>
		private string _Body;
        public static readonly PropertyChangedEventArgs BodyEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.Body);
        private string _SendersEmail;
        public static readonly PropertyChangedEventArgs SendersEmailEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.SendersEmail);
        private string _subject;
        public static readonly PropertyChangedEventArgs subjectEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.Subject);
        private bool _IsSendBCC;
        public static readonly PropertyChangedEventArgs _IsSendBCCEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.IsSendBCC);
        private int _documentType;
        public static readonly PropertyChangedEventArgs documentTypeEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.DocumentType);
        private bool _IsUserDefaultEmail;
        public static readonly PropertyChangedEventArgs _IsUserDefaultEmailEventArgs = InfObservableHelper.CreateArgs<DOEmailMessage>(x => x.IsUserDefaultEmail);
		#endregion
		#region Properties

		[DataMember]
		public virtual int EmailMessageID {
			get { return _emailMessageID; }
			set {
				if (_emailMessageID == value) return;
				_emailMessageID = value;
				NotifyPropertyChanged(_emailMessageIDEventArgs);
			}
		}
		[DataMember]
		public virtual string Body {
			get { return _Body; }
			set {
				// String == compares content, so assigning an identical body raises no event.
				if (_Body == value) return;
				_Body = value;
				NotifyPropertyChanged(BodyEventArgs);
			}
		}
		[DataMember]
		public virtual string SendersEmail {
			get { return _SendersEmail; }
			set {
				if (_SendersEmail == value) return;
				_SendersEmail = value;
				NotifyPropertyChanged(SendersEmailEventArgs);
			}
		}
		[DataMember]
		public virtual string Subject {
			get { return _subject; }
			set {
				if (_subject == value) return;
				_subject = value;
				NotifyPropertyChanged(subjectEventArgs);
			}
		}
		[DataMember]
		public virtual bool IsSendBCC {
			get { return _IsSendBCC; }
			set {
				if (_IsSendBCC == value) return;
				_IsSendBCC = value;
				// Notifies only on a real change of the flag, from false to true or back.
				NotifyPropertyChanged(_IsSendBCCEventArgs);
			}
		}
		[DataMember]
		public virtual int DocumentType {
			get { return _documentType; }
			set {
				if (_documentType == value) return;
				_documentType = value;
				NotifyPropertyChanged(documentTypeEventArgs);
			}
		}
		[DataMember]
		public virtual bool IsUserDefaultEmail {
			get { return _IsUserDefaultEmail; }
			set {
				if (_IsUserDefaultEmail == value) return;
				_IsUserDefaultEmail = value;
				// Each setter hands over the cached args of its own property, so a new property
				// needs its own field, its own args and its own [DataMember].
				NotifyPropertyChanged(_IsUserDefaultEmailEventArgs);
			}
		}
		#endregion
	}
}
