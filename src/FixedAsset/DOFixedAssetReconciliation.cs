/*
 * Describes one fixed asset reconciliation: its ID, when it started, when it was committed, and
 * the IsSingleUser flag. DOFixedAssetRecAsset and DOFixedAssetRecVariance refer to it through
 * their Reconciliation properties. Each value is a data member whose setter skips equal values and
 * otherwise raises its shared change event.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
	[DataContract]
	public class DOFixedAssetReconciliation : DOBase
	{
		#region FixedAssetReconcilationID

		private int _fixedAssetReconciliationID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _fixedAssetReconciliationIDEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetReconciliation>(x => x.FixedAssetReconciliationID);

		[DataMember]
		public virtual int FixedAssetReconciliationID
		{
			get { return _fixedAssetReconciliationID; }
			set {
				if (_fixedAssetReconciliationID == value)
					return;

				_fixedAssetReconciliationID = value;
				NotifyPropertyChanged(_fixedAssetReconciliationIDEventArgs);
			}
		}
		#endregion

		#region StartDate
		/// <summary>
		/// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _startDate;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _startDateEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetReconciliation>(x => x.StartDate);

		[DataMember]
		public virtual DateTime StartDate
		{
			get { return _startDate; }
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind, such as Utc instead of Local, is skipped and the
				// stored Kind stays.
				if (_startDate == value)
					return;

				_startDate = value;
				NotifyPropertyChanged(_startDateEventArgs);
			}
		}
		#endregion

		#region CommittedDate
		private DateTime _committedDate;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _committedDateEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetReconciliation>(x => x.CommittedDate);

		[DataMember]
		public virtual DateTime CommittedDate
		{
			get { return _committedDate; }
			set
			{
				if (_committedDate == value)
					return;

				_committedDate = value;
				NotifyPropertyChanged(_committedDateEventArgs);
			}
		}
		#endregion

		#region IsSingleUser
		private bool _isSingleUser;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isSingleUserEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetReconciliation>(x => x.IsSingleUser);

		[DataMember]
		public virtual bool IsSingleUser
		{
			get { return _isSingleUser; }
			set
			{
				if (_isSingleUser == value)
					return;

				_isSingleUser = value;
				NotifyPropertyChanged(_isSingleUserEventArgs);
			}
		}
		#endregion

	}
}
