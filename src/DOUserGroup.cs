/*
 * Holds three integer IDs (user group, user and security group) as a data-contract object. Every
 * setter follows the same pattern: it returns early when the new value equals the stored one,
 * otherwise it stores the value and passes a cached event-args instance to the base
 * NotifyPropertyChanged, so listeners hear only real changes.
 */
using System.Runtime.Serialization;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOUserGroup : DOBase
    {		
		private int _userGroupID;
		/// <summary>
		/// Built once per type from the property expression and reused on every change instead of
		/// allocating new args per set.
		/// </summary>
		public static readonly System.ComponentModel.PropertyChangedEventArgs _userGroupIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOUserGroup>(x => x.UserGroupID);
		[DataMember]
		public virtual int UserGroupID {
			get{ return _userGroupID; }
			set 
			{
				// Setting an equal ID returns here, so no change event fires for it.
				if(_userGroupID == value) 
				{
					return;
				}
				_userGroupID = value;
				NotifyPropertyChanged(_userGroupIDEventArgs);
            }
		}
		
		private int _userID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _userIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOUserGroup>(x => x.UserID);
		[DataMember]
		public virtual int UserID {
			get{ return _userID; }
			set 
			{
				if(_userID == value) 
				{
					return;
				}
				_userID = value;
				NotifyPropertyChanged(_userIDEventArgs);
            }
		}
		
		private int _securityGroupID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityGroupIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOUserGroup>(x => x.SecurityGroupID);
		[DataMember]
		public virtual int SecurityGroupID {
			get{ return _securityGroupID; }
			set 
			{
				if(_securityGroupID == value) 
				{
					return;
				}
				_securityGroupID = value;
				NotifyPropertyChanged(_securityGroupIDEventArgs);
            }
		}
    }
}
