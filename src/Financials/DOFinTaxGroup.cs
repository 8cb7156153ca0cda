/*
 * Holds a tax group as a serialisable data object whose setters store and call
 * NotifyPropertyChanged only when the value changes, with its member rates kept as a list of
 * DOFinTaxGroupRate links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials {
	[DataContract]
	public class DOFinTaxGroup : DOBase {
		/// <summary>
		/// Int32 setters compare values, so assigning the current ID is silent.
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
		public virtual String TaxGroup {
			get { return _taxGroup; }
			set {
				if (_taxGroup != value) {
					_taxGroup = value;
					NotifyPropertyChanged(_taxGroupEventArgs);
				}
			}
		}
		private String _taxGroup;
		public static readonly PropertyChangedEventArgs _taxGroupEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroup>(x => x.TaxGroup);

		[DataMember]
		public virtual Boolean IsSystem {
			get { return _isSystem; }
			set {
				if (_isSystem != value) {
					_isSystem = value;
					NotifyPropertyChanged(_isSystemEventArgs);
				}
			}
		}
		private Boolean _isSystem;
		public static readonly PropertyChangedEventArgs _isSystemEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroup>(x => x.IsSystem);

		[DataMember]
		public virtual List<DOFinTaxGroupRate> TaxRates {
			// The getter creates an empty list when the field is null, so readers never get null,
			// and this creation raises no notification.
			get {
				if (_taxRates == null)
					_taxRates = new List<DOFinTaxGroupRate>();
				return _taxRates;
			}
			// Assigning null notifies, and the next read then builds a new empty list in its
			// place.
			set {
				// Compared by reference, so assigning a different list holding the same rates
				// still notifies.
				if (_taxRates != value) {
					_taxRates = value;
					NotifyPropertyChanged(_taxRatesEventArgs);
				}
			}
		}
		private List<DOFinTaxGroupRate> _taxRates;
		public static readonly PropertyChangedEventArgs _taxRatesEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroup>(x => x.TaxRates);

		[DataMember]
		public virtual Int32 ParentID {
			get { return _parentID; }
			set {
				if (_parentID != value) {
					_parentID = value;
					NotifyPropertyChanged(_parentIDEventArgs);
				}
			}
		}
		private Int32 _parentID;
		public static readonly PropertyChangedEventArgs _parentIDEventArgs =
			InfObservableHelper.CreateArgs<DOFinTaxGroup>(x => x.ParentID);
	}
}
