/*
 * Holds, as a serializable data object, how many labels to print for one record, with change
 * notification on each property. Every setter follows one pattern: it returns early when the new
 * value equals the stored one, otherwise it stores the value and raises PropertyChanged through
 * NotifyPropertyChanged with a shared, prebuilt args instance. A repeated assignment of the same
 * value therefore raises no event.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Common
{
	/// <summary>
	/// Label print quantity for the record named by MellelixEntity and EntityID. OnHold is stored
	/// beside Quantity and does not change it.
	/// </summary>
	[DataContract]
	public class DOLabelQuantity : DOBase
	{
		#region Properties

		/// <summary>
		/// Each args field is static and built once from a property selector, so every instance
		/// reuses the same object when it raises a change for that property.
		/// </summary>
		public static readonly PropertyChangedEventArgs _labelQuantityIDEventArgs = InfObservableHelper.CreateArgs<DOLabelQuantity>(x => x.LabelQuantityID);
		private int _labelQuantityID;
		[DataMember]
		public virtual int LabelQuantityID
		{
			get { return _labelQuantityID; }
			set
			{
				if (_labelQuantityID == value)
					return;

				_labelQuantityID = value;
				NotifyPropertyChanged(_labelQuantityIDEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _mellelixEntityEventArgs = InfObservableHelper.CreateArgs<DOLabelQuantity>(x => x.MellelixEntity);
		private MellelixEntity _mellelixEntity;
		[DataMember]
		public virtual MellelixEntity MellelixEntity
		{
			get { return _mellelixEntity; }
			set
			{
				// MellelixEntity and EntityID are set separately and each raises its own event, so
				// a listener can see a moment where only one of the pair has changed.
				if (_mellelixEntity == value)
					return;

				_mellelixEntity = value;
				NotifyPropertyChanged(_mellelixEntityEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOLabelQuantity>(x => x.EntityID);
		private int _entityID;
		[DataMember]
		public virtual int EntityID
		{
			get { return _entityID; }
			set
			{
				if (_entityID == value)
					return;

				_entityID = value;
				NotifyPropertyChanged(_entityIDEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _quantityEventArgs = InfObservableHelper.CreateArgs<DOLabelQuantity>(x => x.Quantity);
		private int _quantity;
		[DataMember]
		public virtual int Quantity
		{
			get { return _quantity; }
			set
			{
				if (_quantity == value)
					return;

				_quantity = value;
				NotifyPropertyChanged(_quantityEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _onHoldEventArgs = InfObservableHelper.CreateArgs<DOLabelQuantity>(x => x.OnHold);
		private bool _onHold;
		[DataMember]
		public virtual bool OnHold
		{
			get { return _onHold; }
			set
			{
				if (_onHold == value)
					return;

				_onHold = value;
				NotifyPropertyChanged(_onHoldEventArgs);
			}
		}

		#endregion Properties
	}
}
