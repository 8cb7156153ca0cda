/*
 * Bundles a record lock exception with a locking type and an optional custom message, for
 * consumers that listen for change notifications. Construction goes through the property setters,
 * so the usual unchanged-value check and notification apply from the first assignment.
 */
namespace Mellelix.DataObjects.Transient
{
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Mellelix.CommonUtilities;
    using Mellelix.CommonUtilities.Exceptions;
    using Mellelix.DataObjects.Helpers;

    public class DORecordLockInfo : DOBase
    {
        /// <summary>
        /// Carries no DataMember attribute, unlike RecordLockType and CustomMessage.
        /// </summary>
        private RecordLockException _recordLockException;
        public static readonly PropertyChangedEventArgs _recordLockExceptionEventArgs = InfObservableHelper.CreateArgs<DORecordLockInfo>(x => x.RecordLockException);
        
		public virtual RecordLockException RecordLockException
	    {
	        get
	        {
	            return _recordLockException;
	        }

	        set
	        {
	            // Compared by reference unless the exception type overloads ==.
	            if (_recordLockException == value)
	            {
	                return;
	            }

	            _recordLockException = value;
	            NotifyPropertyChanged(_recordLockExceptionEventArgs);
	        }
	    }
        
        private RecordLockingType _recordLockType;
        public static readonly PropertyChangedEventArgs _recordLockTypeEventArgs = InfObservableHelper.CreateArgs<DORecordLockInfo>(x => x.RecordLockType);
        
		[DataMember]
        public virtual RecordLockingType RecordLockType
	    {
	        get
	        {
	            return _recordLockType;
	        }

	        set
	        {
	            if (_recordLockType == value)
	            {
	                return;
	            }

	            _recordLockType = value;
	            NotifyPropertyChanged(_recordLockTypeEventArgs);
	        }
	    }
        
        private string _customMessage;
        public static readonly PropertyChangedEventArgs _customMessageEventArgs = InfObservableHelper.CreateArgs<DORecordLockInfo>(x => x.CustomMessage);
        
		[DataMember]
        public virtual string CustomMessage
	    {
	        get
	        {
	            return _customMessage;
	        }

	        set
	        {
	            if (_customMessage == value)
	            {
	                return;
	            }

	            _customMessage = value;
	            NotifyPropertyChanged(_customMessageEventArgs);
	        }
	    }
        /// <summary>
        /// Kept private so that callers must supply an exception and a locking type through the
        /// public constructor.
        /// </summary>
        private DORecordLockInfo()
        {
        }

        public DORecordLockInfo(RecordLockException rex, RecordLockingType type)
        {
            // Because these go through the setters, a null exception or the enum's default value
            // matches the freshly zeroed field and raises no notification, while any other value
            // does. CustomMessage is left null.
            RecordLockException = rex;
            RecordLockType = type;
        }
    }
}
