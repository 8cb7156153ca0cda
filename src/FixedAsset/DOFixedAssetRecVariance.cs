/*
 * Links one variance entry to its reconciliation, the fixed asset concerned and the reconciled
 * asset record (DOFixedAssetRecAsset). Every member is a data member with a static change-event
 * argument shared across instances, and each setter stores and notifies only when the value
 * differs.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
	[DataContract]
	public class DOFixedAssetRecVariance : DOBase
	{
		#region FixedAssetRecVarianceID

		private int _fixedAssetRecVarianceID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _fixedAssetRecVarianceIDEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecVariance>(x => x.FixedAssetRecVarianceID);

		[DataMember]
		public virtual int FixedAssetRecVarianceID
		{
			get { return _fixedAssetRecVarianceID; }
			set {
				if (_fixedAssetRecVarianceID == value)
					return;

				_fixedAssetRecVarianceID = value;
				NotifyPropertyChanged(_fixedAssetRecVarianceIDEventArgs);
			}
		}

		#endregion

		#region Reconciliation

		/// <summary>
		/// Set on its own; assigning RecAsset does not copy its Reconciliation or FixedAsset here,
		/// so these can differ from the linked record's values.
		/// </summary>
		private DOFixedAssetReconciliation _reconcilation;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _reconcilationEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecVariance>(x => x.Reconciliation);

		[DataMember]
		public virtual DOFixedAssetReconciliation Reconciliation
		{
			get { return _reconcilation; }
			set {
				if (_reconcilation == value)
					return;

				_reconcilation = value;
				NotifyPropertyChanged(_reconcilationEventArgs);
			}
		}

		#endregion

		#region FixedAsset

		private DOFixedAsset _fixedAsset;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _fixedAssetEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecVariance>(x => x.FixedAsset);

		[DataMember]
		public virtual DOFixedAsset FixedAsset
		{
			get { return _fixedAsset; }
			set {
				if (_fixedAsset == value)
					return;

				_fixedAsset = value;
				NotifyPropertyChanged(_fixedAssetEventArgs);
			}
		}

		#endregion

		#region RecAsset

		private DOFixedAssetRecAsset _recAsset;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _recAssetEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecVariance>(x => x.RecAsset);

		[DataMember]
		public virtual DOFixedAssetRecAsset RecAsset
		{
			get { return _recAsset; }
			set {
				// Compared with == before storing, so reassigning the same record raises no
				// notification.
				if (_recAsset == value)
					return;

				_recAsset = value;
				NotifyPropertyChanged(_recAssetEventArgs);
			}
		}

		#endregion

	}
}
