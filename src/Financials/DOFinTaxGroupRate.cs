/*
 * Holds one link between a tax group and a tax rate as a serialisable data object; each ID setter
 * stores and calls NotifyPropertyChanged only when the new value differs from the stored one.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials {
	[DataContract]
	public class DOFinTaxGroupRate : DOBase {
		/// <summary>
		/// Assigning the current value raises no notification.
		/// </summary>
		[DataMember]
		public virtual Int32 TaxGroupRateID {
			get { return _taxGroupRateID; }
			set {
				if (_taxGroupRateID != value) {
					_taxGroupRateID = value;
					NotifyPropertyChanged(_taxGroupRateIDEventArgs);
				}
			}
		}
		private Int32 _taxGroupRateID;
		public static readonly PropertyChangedEventArgs _taxGroupRateIDEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroupRate>(x => x.TaxGroupRateID);

		/// <summary>
		/// Holds a group ID alongside TaxRateID; nothing in this class checks that either refers to
		/// an existing record.
		/// </summary>
		[DataMember]
		public virtual Int32 TaxGroupID {
			get { return _taxGroupID; }
			set {
				if (_taxGroupID != value) {
					_taxGroupID = value;
					NotifyPropertyChanged(_taxGroupIDEventArgs);
				}
			}
		}
		private Int32 _taxGroupID;
		public static readonly PropertyChangedEventArgs _taxGroupIDEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroup>(x => x.TaxGroupID);

		[DataMember]
		public virtual Int32 TaxRateID {
			get { return _taxRateID; }
			set {
				if (_taxRateID != value) {
					_taxRateID = value;
					NotifyPropertyChanged(_taxRateIDEventArgs);
				}
			}
		}
		private Int32 _taxRateID;
		public static readonly PropertyChangedEventArgs _taxRateIDEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroupRate>(x => x.TaxRateID);
	}
}
