/*
 * Links a user to a security right as a serializable record with change notification. UserID and
 * SecurityRightID tie one user to the DOSecurityRight node with the same SecurityRightID, and each
 * setter raises a notification only when the value actually changes.
 */
using System.Runtime.Serialization;


namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOUserRight : DOBase
    {
        
        private int _userRightID; //PK
		public static readonly System.ComponentModel.PropertyChangedEventArgs _userRightIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOUserRight>(x => x.UserRightID);
        
        private int _userID; //FK
		public static readonly System.ComponentModel.PropertyChangedEventArgs _userIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOUserRight>(x => x.UserID);
        
        /// <summary>
        /// This is declared long to match DOSecurityRight.SecurityRightID, which
        /// DOSecurityRightContext.SetActivated uses to find the node to mark as user-activated.
        /// </summary>
        private long _securityRightID; //FK
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityRightIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOUserRight>(x => x.SecurityRightID);
        
        
        [DataMember]
        public virtual int UserRightID
        {
            get
            {
                return _userRightID;
            }
            set
            {
                // An equal value returns before notifying, so reassigning the same key raises
                // nothing.
                if (_userRightID == value)
                    return;
                _userRightID = value;
                NotifyPropertyChanged(_userRightIDEventArgs);
            }
        }
		
        [DataMember]
        public virtual int UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                if (_userID == value)
                    return;
                _userID = value;
                NotifyPropertyChanged(_userIDEventArgs);
            }
        }
		
        [DataMember]
        public virtual long SecurityRightID
        {
            get
            {
                return _securityRightID;
            }
            set
            {
                if (_securityRightID == value)
                    return;
                _securityRightID = value;
                NotifyPropertyChanged(_securityRightIDEventArgs);
            }
        }
        
        
    }
}
