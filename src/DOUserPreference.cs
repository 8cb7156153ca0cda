/*
 * Extends DOPreference with three int ids: a user preference id, a default preference id and a
 * user id. They are serialized and raise change notifications the same way as the other data
 * objects, skipping an unchanged value and otherwise storing it and notifying.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects
{
	[DataContract]
    public class DOUserPreference : DOPreference
	{
		#region <datamambers>
		private int _userPreferenceID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _userPreferenceIDEventArgs = InfObservableHelper.CreateArgs<DOUserPreference>(x => x.UserPreferenceID);
		private int _defaultPreferenceID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _defaultPreferenceIDEventArgs = InfObservableHelper.CreateArgs<DOUserPreference>(x => x.DefaultPreferenceID);
		private int _userID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOUserPreference>(x => x.UserID);
		#endregion
		[DataMember]
		public virtual int UserPreferenceID
		{
			get
			{
				return _userPreferenceID;
			}

			set
			{
				if (_userPreferenceID == value)
				{
					return;
				}

				_userPreferenceID = value;
				NotifyPropertyChanged(_userPreferenceIDEventArgs);
			}
		}

		[DataMember]
		public virtual int DefaultPreferenceID
		{
			get
			{
				return _defaultPreferenceID;
			}

			set
			{
				// A new instance starts with 0 in every id field, so setting 0 before any other
				// value returns here and raises no notification.
				if (_defaultPreferenceID == value)
				{
					return;
				}

				_defaultPreferenceID = value;
				NotifyPropertyChanged(_defaultPreferenceIDEventArgs);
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
				// Uses the same early return, so assigning 7 twice in a row notifies only on the
				// first assignment.
				if (_userID == value)
				{
					return;
				}

				_userID = value;
				NotifyPropertyChanged(_userIDEventArgs);
			}
		}
	}
}
