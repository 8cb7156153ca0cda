/*
 * Holds one link between a security group and a security right as a serializable data object that
 * raises change notifications. Each setter compares the new value with the stored one and returns
 * early when they are equal. Otherwise it stores the value and passes that property's static
 * event-args instance to NotifyPropertyChanged from DOBase.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects
{
	[DataContract]
	public class DOGroupRight : DOBase
	{
		#region <datamambers>
		private int _groupRightID;
		/// <summary>
		/// Created once, when the type is initialized, from a lambda naming the property, then
		/// reused for every GroupRightID change.
		/// </summary>
		public static readonly System.ComponentModel.PropertyChangedEventArgs _groupRightIDEventArgs = InfObservableHelper.CreateArgs<DOGroupRight>(x => x.GroupRightID);
		private int _securityGroupID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityGroupIDEventArgs = InfObservableHelper.CreateArgs<DOGroupRight>(x => x.SecurityGroupID);
		private long _securityRightID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityRightIDEventArgs = InfObservableHelper.CreateArgs<DOGroupRight>(x => x.SecurityRightID);
		#endregion
		[DataMember]
		public virtual int GroupRightID
		{
			get
			{
				return _groupRightID;
			}

			set
			{
				if (_groupRightID == value)
				{
					return;
				}

				_groupRightID = value;
				NotifyPropertyChanged(_groupRightIDEventArgs);
			}
		}

		[DataMember]
		public virtual int SecurityGroupID
		{
			get
			{
				return _securityGroupID;
			}

			set
			{
				if (_securityGroupID == value)
				{
					return;
				}

				_securityGroupID = value;
				NotifyPropertyChanged(_securityGroupIDEventArgs);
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
				// SecurityRightID is a long, so values beyond int range, such as 5000000000, fit
				// here.
				if (_securityRightID == value)
				{
					return;
				}

				_securityRightID = value;
				NotifyPropertyChanged(_securityRightIDEventArgs);
			}
		}
	}
}
