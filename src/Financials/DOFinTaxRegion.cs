/*
 * Holds one tax region as a data-contract object whose properties raise change notifications
 * through the NotifyPropertyChanged method inherited from DOBase. Each property pairs a private
 * backing field with a static PropertyChangedEventArgs, built once from a lambda by
 * InfObservableHelper.CreateArgs and shared by every instance. Most setters return early when the
 * new value equals the stored one, so only real changes notify listeners. Regions link into a tree
 * through ParentID, Parent and Children, and IsDefaultDisplay is derived from IsDefault.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials
{
	[DataContract]
	public class DOFinTaxRegion : DOBase
	{
		#region Public Points of Data

		#region TaxRegionID
		private int _taxRegionID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _taxRegionIDEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.TaxRegionID);
		[DataMember]
		public virtual int TaxRegionID
		{
			get
			{
				return _taxRegionID;
			}
			set
			{
				if (_taxRegionID == value)
					return;

				_taxRegionID = value;
				NotifyPropertyChanged(_taxRegionIDEventArgs);
			}
		}
		#endregion

		#region TaxRegion
		private string _taxRegion;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _taxRegionEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.TaxRegion);
		[DataMember]
		public virtual string TaxRegion
		{
			get
			{
				return _taxRegion;
			}
			set
			{
				// String == compares contents, so assigning an equal string held in a different
				// instance raises no notification.
				if (_taxRegion == value)
					return;

				_taxRegion = value;
				NotifyPropertyChanged(_taxRegionEventArgs);
			}
		}
		#endregion

		#region ParentID
		/// <summary>
		/// ParentID and Parent are stored apart, and setting one leaves the other and its
		/// notification untouched.
		/// </summary>
		private int _parentID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _parentIDEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.ParentID);
		[DataMember]
		public virtual int ParentID
		{
			get
			{
				return _parentID;
			}
			set
			{
				if (_parentID == value)
					return;

				_parentID = value;
				NotifyPropertyChanged(_parentIDEventArgs);
			}
		}
		#endregion

		#region IsSystem
		private bool _isSystem;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isSystemEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.IsSystem);
		[DataMember]
		public virtual bool IsSystem
		{
			get
			{
				return _isSystem;
			}
			set
			{
				if (_isSystem == value)
					return;

				_isSystem = value;
				NotifyPropertyChanged(_isSystemEventArgs);
			}
		}
		#endregion

		#region Parent
		private DOFinTaxRegion _parent;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _parentEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.Parent);
		[DataMember]
		public virtual DOFinTaxRegion Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				if (_parent == value)
					return;

				_parent = value;
				NotifyPropertyChanged(_parentEventArgs);
			}
		}
		#endregion

		#region Children
		private List<DOFinTaxRegion> _children = null;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _childrenEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.Children);
		[DataMember]
		public virtual List<DOFinTaxRegion> Children
		{
			get
			{
				return _children;
			}
			// Unlike the other setters there is no equality check, so assigning the same list, or
			// null again, still raises a change notification; adding or removing items inside the
			// list raises none from here.
			set
			{
				_children = value;

				NotifyPropertyChanged(_childrenEventArgs);
			}
		}
		#endregion

		#region IsDefault
		private bool _isDefault;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isDefaultEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.IsDefault);
		[DataMember]
		public virtual bool IsDefault
		{
			get { return _isDefault; }
			set
			{
				if (_isDefault == value)
					return;

				_isDefault = value;

				// IsDefaultDisplay is computed from _isDefault, so its change is announced here
				// too; without this, bound displays would keep showing the old Yes or No.
				NotifyPropertyChanged(_isDefaultEventArgs);
				NotifyPropertyChanged(_isDefaultDisplayEventArgs);
			}
		}
		#endregion

		#region _isDefaultDisplay
		private string _isDefaultDisplay;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isDefaultDisplayEventArgs = InfObservableHelper
			.CreateArgs<DOFinTaxRegion>(x => x.IsDefaultDisplay);

		[DataMember]
		public virtual string IsDefaultDisplay
		{
			// Reads only _isDefault, so true gives "Yes" and false gives "No" whatever was last
			// assigned through the setter.
			get
			{
				if (_isDefault)
					return "Yes";
				else
					return "No";
			}

			set
			{
				if (_isDefaultDisplay == value)
					return;

				_isDefaultDisplay = value;
				NotifyPropertyChanged(_isDefaultDisplayEventArgs);
			}
		}
		#endregion

		#endregion
	}
}
