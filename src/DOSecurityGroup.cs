/*
 * Holds a security group's id, name and description as a serializable data object that raises
 * change notifications. Every setter skips an unchanged value; otherwise it stores the value and
 * raises NotifyPropertyChanged with its static event args.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects
{
	[DataContract]
	public class DOSecurityGroup : DOBase
	{
		#region <datamambers>
		private int _securityGroupID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityGroupIDEventArgs = InfObservableHelper.CreateArgs<DOSecurityGroup>(x => x.SecurityGroupID);
		private string _name;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOSecurityGroup>(x => x.Name);
		private string _description;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOSecurityGroup>(x => x.Description);
		#endregion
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
		public virtual string Name
		{
			get
			{
				return _name;
			}

			set
			{
				// String == compares contents, so an equal text from another instance, or null
				// over null, returns here without notifying, while a difference only in case still
				// counts as a change.
				if (_name == value)
				{
					return;
				}

				_name = value;
				NotifyPropertyChanged(_nameEventArgs);
			}
		}

		[DataMember]
		public virtual string Description
		{
			get
			{
				return _description;
			}

			set
			{
				if (_description == value)
				{
					return;
				}

				_description = value;
				NotifyPropertyChanged(_descriptionEventArgs);
			}
		}
	}
}
