/*
 * Extends DOFinTaxRateBase with a serialisable TaxRegion reference whose setter notifies through
 * NotifyPropertyChanged only when a different object, by reference, is assigned.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;

namespace Mellelix.DataObjects.Financials {
	[DataContract]
	public class DOFinTaxRate : DOFinTaxRateBase {
		[DataMember]
		public virtual DOFinTaxRegion TaxRegion {
			get { return _taxRegion; }
			set {
				if (_taxRegion != value) {
					_taxRegion = value;
					NotifyPropertyChanged(_taxRegionEventArgs);
				}
			}
		}
		private DOFinTaxRegion _taxRegion;
		/// <summary>
		/// Built once for the class and reused for every change on every instance.
		/// </summary>
		public static readonly PropertyChangedEventArgs _taxRegionEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxRate>(x => x.TaxRegion);
	}
}
