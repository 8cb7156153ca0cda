/*
 * Data-contract object extending DOBalance with an account balance ID and an account ID, each
 * raising a change notification only when its value actually changes.
 */
using System.ComponentModel;
using System.Runtime.Serialization;


using Mellelix.DataObjects.Abstract;



namespace Mellelix.DataObjects.Financials
{
	[DataContract]
	public class DOFinAccountBalance : DOBalance
	{
		private int _accountBalanceID;
		/// <summary>
		/// Static, so the event args are built once and reused by every instance's setter instead
		/// of being allocated on each change.
		/// </summary>
		public static readonly PropertyChangedEventArgs _accountBalanceIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOFinAccountBalance>(x => x.AccountBalanceID);
		private int _accountID;
		public static readonly PropertyChangedEventArgs _accountIDEventArgs = Mellelix.DataObjects.Helpers.InfObservableHelper.CreateArgs<DOFinAccountBalance>(x => x.AccountID);
		[DataMember]
		public virtual int AccountBalanceID
		{
			get { return _accountBalanceID; }
			set
			{
				// Assigning the current value returns early: setting 5 when the ID is already 5
				// notifies no listeners.
				if (this._accountBalanceID == value) return;
				this._accountBalanceID = value;
				NotifyPropertyChanged(_accountBalanceIDEventArgs);
			}
		}
		[DataMember]
		public virtual int AccountID
		{
			get { return _accountID; }
			set
			{
				if (this._accountID == value) return;
				this._accountID = value;
				NotifyPropertyChanged(_accountIDEventArgs);
			}
		}
	}
}
