/*
 * Holds an identifier, name, rate and compound flag as a serializable abstract type. Each value
 * sits in a private field behind a virtual property whose setter returns early when the value is
 * unchanged and otherwise raises change notification through DOBase with a statically cached
 * event-args instance.
 */
using System;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Only the members marked DataMember below are written by the data contract serializer.
    /// </summary>
    [DataContract()]
	public abstract class DOFinTaxPartBase : DOBase
	{
		#region Fields DOFinTaxPartBase

		#region FinTaxPartID

		private int _finTaxPartID;
		/// <summary>
		/// Shared by all instances and reused on every change, so setters allocate nothing when
		/// notifying.
		/// </summary>
		public static readonly PropertyChangedEventArgs _finTaxPartIDEventArgs =
		   InfObservableHelper.CreateArgs<DOFinTaxPartBase>(x => x.FinTaxPartID);

		#endregion FinTaxPartID
		#region Name

		private String _name;
		public static readonly PropertyChangedEventArgs _nameEventArgs =
		   InfObservableHelper.CreateArgs<DOFinTaxPartBase>(x => x.Name);

		#endregion Name
		#region Rate

		private double _rate;
		public static readonly PropertyChangedEventArgs _rateEventArgs =
		   InfObservableHelper.CreateArgs<DOFinTaxPartBase>(x => x.Rate);

		#endregion Rate
		#region IsCompound

		private bool _isCompound;
		public static readonly PropertyChangedEventArgs _isCompoundEventArgs =
		   InfObservableHelper.CreateArgs<DOFinTaxPartBase>(x => x.IsCompound);

		#endregion IsCompound


		#endregion Fields

		#region Properties DOFinTaxPartBase

        #region FinTaxPartID

		[DataMember()]
		public virtual int FinTaxPartID
		{
			get { return this._finTaxPartID; }
			set
			{
                if (this._finTaxPartID == value)
					return;

				this._finTaxPartID = value;
				NotifyPropertyChanged(_finTaxPartIDEventArgs);
			}
		}
		#endregion FinTaxPartID
		#region Name

		[DataMember()]
		public virtual String Name
		{
			get { return this._name; }
			set
			{
				// String == compares text, so assigning an equal string held in a different
				// instance raises no event, and null to null also returns early.
				if (this._name == value)
					return;

				this._name = value;
				NotifyPropertyChanged(_nameEventArgs);
			}
		}
		#endregion Name
		#region Rate

		[DataMember()]
		public virtual double Rate
		{
			get { return this._rate; }
			set
			{
				// No range check is made, so any double, including a negative value, is stored and
				// notified.
				if (this._rate == value)
					return;

				this._rate = value;
				NotifyPropertyChanged(_rateEventArgs);
			}
		}
		#endregion Rate
		#region IsCompound

		[DataMember()]
		public virtual bool IsCompound
		{
			get { return this._isCompound; }
			set
			{
				if (this._isCompound == value)
					return;

				this._isCompound = value;
				NotifyPropertyChanged(_isCompoundEventArgs);
			}
		}
		#endregion IsCompound

		#endregion Properties

	}
}
