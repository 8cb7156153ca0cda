/*
 * Records one fixed asset's result within a reconciliation: the asset, the reconciliation it
 * belongs to, the location the system holds for it, the location entered, and the quantity
 * counted. The stored values are data members with change notification through DOBase. Variance
 * and Notes are computed on read and carry no DataMember attribute, so DataContract serialization
 * leaves them out. ActualQuantity drives Variance, and the two locations drive Notes.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
	[DataContract]
	public class DOFixedAssetRecAsset : DOBase
	{
		#region FixedAssetRecAssetID

		private int _fixedAssetRecAssetID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _fixedAssetRecAssetIDEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.FixedAssetRecAssetID);

		[DataMember]
		public virtual int FixedAssetRecAssetID
		{
			get { return _fixedAssetRecAssetID; }
			set {
				if (_fixedAssetRecAssetID == value)
					return;

				_fixedAssetRecAssetID = value;
				NotifyPropertyChanged(_fixedAssetRecAssetIDEventArgs);
			}
		}

		#endregion

		#region Reconciliation

		private DOFixedAssetReconciliation _reconcilation;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _reconcilationEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.Reconciliation);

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
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.FixedAsset);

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

		#region SystemLocation

		private DOFixedAssetLocation _systemLocation;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _systemLocationEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.SystemLocation);

		[DataMember]
		public virtual DOFixedAssetLocation SystemLocation
		{
			get { return _systemLocation; }
			set {
				if (_systemLocation == value)
					return;

				_systemLocation = value;
				NotifyPropertyChanged(_systemLocationEventArgs);
			}
		}

		#endregion

		#region EnteredLocation

		private DOFixedAssetLocation _enteredLocation;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _enteredLocationEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.EnteredLocation);

		[DataMember]
		public virtual DOFixedAssetLocation EnteredLocation
		{
			get { return _enteredLocation; }
			set {
				if (_enteredLocation == value)
					return;

				_enteredLocation = value;
				NotifyPropertyChanged(_enteredLocationEventArgs);
			}
		}

		#endregion

		#region ActualQuantity

		private int _actualQuantity;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _actualQuantityEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.ActualQuantity);

		[DataMember]
		public virtual int ActualQuantity
		{
			get { return _actualQuantity; }
			set {
				// Values above 1 are ignored without error or notification, so the stored quantity
				// stays at 1 or below, while zero and negatives are accepted; for example, setting
				// 2 keeps the old value, while setting 0 stores it.
				if (_actualQuantity == value || value > 1)
					return;

				_actualQuantity = value;
				NotifyPropertyChanged(_actualQuantityEventArgs);
				// Variance is derived from ActualQuantity and has no setter, so its change is
				// raised here.
				NotifyPropertyChanged(_varianceEventArgs);
			}
		}

		#endregion

		#region Variance

		public static readonly System.ComponentModel.PropertyChangedEventArgs _varianceEventArgs =
			InfObservableHelper.CreateArgs<DOFixedAssetRecAsset>(x => x.Variance);

		public virtual int Variance
		{
			// Measured against an expected count of one: 1 gives 0 and 0 gives -1, and since
			// ActualQuantity cannot exceed 1, the result is never positive.
			get { return ActualQuantity - 1; }
		}

		#endregion

		#region Notes

		public virtual string Notes
		{
			get
			{
				// Both locations must be set and carry different FixedAssetLocationID values; then
				// the text names the system location, and a null Description yields just "Asset
				// transferred from ". No notification is raised for this property when either
				// location changes.
				if (SystemLocation != null 
					&& EnteredLocation != null 
					&& EnteredLocation.FixedAssetLocationID != SystemLocation.FixedAssetLocationID)
				{ 
					return "Asset transferred from " + SystemLocation.Description;
				}
				else
					return string.Empty;
			}
		}

		#endregion
	}
}
