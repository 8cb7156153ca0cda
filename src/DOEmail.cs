/*
 * Carries one email record through a DataContract serializer and raises a change notification
 * whenever one of its values actually changes. Each property pairs a private backing field with a
 * static PropertyChangedEventArgs built once from a lambda that selects that property. The setter
 * compares the incoming value with the field, stores it, then passes the cached args to the
 * inherited NotifyPropertyChanged. Setting a value equal to the current one returns early, so
 * listeners hear nothing. Only the [DataMember] properties take part in serialization; the backing
 * fields and static args do not.
 */
using System.Runtime.Serialization;
using System;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects {
	/// <summary>
	/// DataContract serialization is opt-in, so a property added here without [DataMember] is
	/// silently left out of the serialized form.
	/// </summary>
	[DataContract]
	public class DOEmail : DOBase {
		#region Attributes

		/// <summary>
		/// Backing fields start at their defaults until set: 0 for ints, false for bools, null for
		/// strings and DateTime.MinValue for dates.
		/// </summary>
		private int _emailID;
        /// <summary>
        /// Static readonly means one args object per property for the whole type, built once and
        /// shared by every instance, so a setter allocates nothing when it notifies.
        /// </summary>
        public static readonly PropertyChangedEventArgs _emailIDEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.EmailID);
		private int _auditNumber;
        public static readonly PropertyChangedEventArgs _auditNumberEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.AuditNumber);
		private int _docAuditNumber;
        public static readonly PropertyChangedEventArgs _docAuditNumberEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.DocAuditNumber);
		private int _userID;
        public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.UserID);
		/// <summary>
		/// Until assigned, this holds DateTime.MinValue rather than null, because DateTime is a
		/// value type.
		/// </summary>
		private DateTime _documentDate;
        public static readonly PropertyChangedEventArgs documentDateEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.DocumentDate);
		/// <summary>
		/// A string left unset stays null, and a null string is not equal to an empty string.
		/// </summary>
		private string _customerName;
        public static readonly PropertyChangedEventArgs customerNameEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.CustomerName);
		private string _recipientEmail;
        public static readonly PropertyChangedEventArgs recipientEmailEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.RecipientEmail);
		private string _subject;
        public static readonly PropertyChangedEventArgs subjectEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.Subject);
		private string _documentStore;
        public static readonly PropertyChangedEventArgs documentStoreEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.DocumentStore);
		private DateTime _sentDate;
        public static readonly PropertyChangedEventArgs sentDateEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.SentDate);
		private string _note;
        public static readonly PropertyChangedEventArgs noteEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.Note);
		private bool _isHeld;
        public static readonly PropertyChangedEventArgs _isHeldEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.IsHeld);
		private int _documentType;
        public static readonly PropertyChangedEventArgs documentTypeEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.DocumentType);
		private string _bccEmail;
        public static readonly PropertyChangedEventArgs bccEmailEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.BccEmail);
		private string _ccEmail;
        public static readonly PropertyChangedEventArgs ccEmailEmailEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.CcEmail);
		private bool _isTagged;
        public static readonly PropertyChangedEventArgs _isTaggedEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.IsTagged);
		private bool _isAutoSend;
        public static readonly PropertyChangedEventArgs isAutoSendEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.IsAutoSend);
		private string _attachmentFile;
        public static readonly PropertyChangedEventArgs attachmentFileEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.AttachmentFile);
		private string _userName;
        public static readonly PropertyChangedEventArgs userNameEventArgs = InfObservableHelper.CreateArgs<DOEmail>(x => x.UserName);
		#endregion
		#region Properties

		/// <summary>
		/// Properties are virtual, so a subclass override that skips the base setter also skips its
		/// notification.
		/// </summary>
		[DataMember]
		public virtual int EmailID {
			get { return _emailID; }
			// The steps run in the order compare, store, notify, so a listener that reads EmailID
			// during the event already sees the new value.
			set {
				// When the value is unchanged the setter returns early; this stops listeners that
				// write the value back from looping on their own events.
				if (_emailID == value) return;
				_emailID = value;
				NotifyPropertyChanged(_emailIDEventArgs);
			}
		}
		[DataMember]
		public virtual int AuditNumber {
			get { return _auditNumber; }
			set {
				if (_auditNumber == value) return;
				_auditNumber = value;
				NotifyPropertyChanged(_auditNumberEventArgs);
			}
		}
		[DataMember]
		public virtual int DocAuditNumber {
			get { return _docAuditNumber; }
			set {
				if (_docAuditNumber == value) return;
				_docAuditNumber = value;
				NotifyPropertyChanged(_docAuditNumberEventArgs);
			}
		}
		[DataMember]
		public virtual int UserID {
			get { return _userID; }
			set {
				if (_userID == value) return;
				_userID = value;
				NotifyPropertyChanged(_userIDEventArgs);
			}
		}
		[DataMember]
		public virtual DateTime DocumentDate {
			get { return _documentDate; }
			set {
				// DateTime equality compares ticks only, so two values that differ only in Kind
				// count as equal and raise no notification.
				if (_documentDate == value) return;
				_documentDate = value;
				NotifyPropertyChanged(documentDateEventArgs);
			}
		}
		[DataMember]
		public virtual string CustomerName {
			get { return _customerName; }
			set {
				// String == compares content ordinally: assigning "Smith" over "Smith" raises
				// nothing, but changing null to "" or "smith" to "Smith" does notify.
				if (_customerName == value) return;
				_customerName = value;
				NotifyPropertyChanged(customerNameEventArgs);
			}
		}
		[DataMember]
		public virtual string RecipientEmail {
			get { return _recipientEmail; }
			set {
				if (_recipientEmail == value) return;
				_recipientEmail = value;
				NotifyPropertyChanged(recipientEmailEventArgs);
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
		public virtual string DocumentStore {
			get { return _documentStore; }
			set {
				if (_documentStore == value) return;
				_documentStore = value;
				NotifyPropertyChanged(documentStoreEventArgs);
			}
		}
		[DataMember]
		public virtual DateTime SentDate {
			get { return _sentDate; }
			set {
				// The same tick rule applies: a time that differs by even one tick from the stored
				// one counts as a change and notifies.
				if (_sentDate == value) return;
				_sentDate = value;
				NotifyPropertyChanged(sentDateEventArgs);
			}
		}
		[DataMember]
		public virtual string Note {
			get { return _note; }
			set {
				if (_note == value) return;
				_note = value;
				NotifyPropertyChanged(noteEventArgs);
			}
		}
		[DataMember]
		public virtual bool IsHeld {
			get { return _isHeld; }
			set {
				// For bools the early return means only a real flip, false to true or true to
				// false, reaches listeners.
				if (_isHeld == value) return;
				_isHeld = value;
				NotifyPropertyChanged(_isHeldEventArgs);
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
		public virtual string BccEmail {
			get { return _bccEmail; }
			set {
				if (_bccEmail == value) return;
				_bccEmail = value;
				NotifyPropertyChanged(bccEmailEventArgs);
			}
		}
		[DataMember]
		public virtual string CcEmail {
			get { return _ccEmail; }
			set {
				if (_ccEmail == value) return;
				_ccEmail = value;
				// The args passed here come from ccEmailEmailEventArgs, the field built from the
				// CcEmail selector, so a rename must keep the two paired.
				NotifyPropertyChanged(ccEmailEmailEventArgs);
			}
		}
		[DataMember]
		public virtual bool IsTagged {
			get { return _isTagged; }
			set {
				if (_isTagged == value) return;
				_isTagged = value;
				NotifyPropertyChanged(_isTaggedEventArgs);
			}
		}
		[DataMember]
		public virtual bool IsAutoSend {
			get { return _isAutoSend; }
			set {
				if (_isAutoSend == value) return;
				_isAutoSend = value;
				NotifyPropertyChanged(isAutoSendEventArgs);
			}
		}
		[DataMember]
		public virtual string AttachmentFile {
			get { return _attachmentFile; }
			set {
				if (_attachmentFile == value) return;
				_attachmentFile = value;
				NotifyPropertyChanged(attachmentFileEventArgs);
			}
		}
		[DataMember]
		public virtual string UserName {
			get { return _userName; }
			set {
				if (_userName == value) return;
				_userName = value;
				// The notification uses userNameEventArgs, the last of the cached args; every
				// property in this class follows the same compare, store, notify pattern.
				NotifyPropertyChanged(userNameEventArgs);
			}
		}
		#endregion
	}
}
