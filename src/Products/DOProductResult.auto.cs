/*
 * Holds one product's serializable data: an integer ID, five text fields and eight decimal sell
 * values. Each property follows the same pattern: a private backing field, a static
 * PropertyChangedEventArgs built once for the type, and a setter that stores a new value only when
 * it differs and then calls NotifyPropertyChanged from DOBase. No property depends on another, so
 * values can be assigned in any order, and reading never raises anything.
 */
using Mellelix.DataObjects.Helpers;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Products {
	/// <summary>
	/// With DataContract, only the members marked DataMember are serialized; the backing fields and
	/// static event-args fields are left out.
	/// </summary>
	[DataContract]
	public class DOProductResult : DOBase {
		private int _productID;
		/// <summary>
		/// Built once when the type is initialized and shared by every instance, so a setter
		/// allocates no new args. The property is passed as an expression rather than a string.
		/// </summary>
		public static readonly System.ComponentModel.PropertyChangedEventArgs _productIDEventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.ProductID);
		/// <summary>
		/// Because the DataMember sits on the property, the serializer reads and writes through the
		/// getter and setter, so deserializing runs this setter and its change check.
		/// </summary>
		[DataMember]
		public virtual int ProductID {
			get { return this._productID; }
			set {
				// Setting the value it already holds, for example 5 and then 5 again, leaves the
				// field alone and makes no NotifyPropertyChanged call.
				if (this._productID != value) {
					this._productID = value;
					this.NotifyPropertyChanged(_productIDEventArgs);
				}
			}
		}
		private string _description;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Description);
		[DataMember]
		public virtual string Description {
			get { return this._description; }
			set {
				// String != compares content, not references, so an equal string from another
				// source raises nothing. Null and an empty string count as different, so switching
				// between them does notify.
				if (this._description != value) {
					this._description = value;
					this.NotifyPropertyChanged(_descriptionEventArgs);
				}
			}
		}
		private string _productCode;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _productCodeEventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.ProductCode);
		[DataMember]
		public virtual string ProductCode {
			get { return this._productCode; }
			set {
				if (this._productCode != value) {
					this._productCode = value;
					this.NotifyPropertyChanged(_productCodeEventArgs);
				}
			}
		}
		private string _publicNotes;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _publicNotesEventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.PublicNotes);
		[DataMember]
		public virtual string PublicNotes {
			get { return this._publicNotes; }
			set {
				if (this._publicNotes != value) {
					this._publicNotes = value;
					this.NotifyPropertyChanged(_publicNotesEventArgs);
				}
			}
		}
		private string _internalNotes;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _internalNotesEventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.InternalNotes);
		[DataMember]
		public virtual string InternalNotes {
			get { return this._internalNotes; }
			set {
				// Every text property uses the same content comparison, so what triggers a
				// notification here is the same as for Description.
				if (this._internalNotes != value) {
					this._internalNotes = value;
					this.NotifyPropertyChanged(_internalNotesEventArgs);
				}
			}
		}
		private string _promptNotes;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _promptNotesEventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.PromptNotes);
		[DataMember]
		public virtual string PromptNotes {
			get { return this._promptNotes; }
			set {
				if (this._promptNotes != value) {
					this._promptNotes = value;
					this.NotifyPropertyChanged(_promptNotesEventArgs);
				}
			}
		}
		private decimal _sell1;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell1EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell1);
		[DataMember]
		public virtual decimal Sell1 {
			get { return this._sell1; }
			set {
				// Decimal equality ignores scale: with 2.5m stored, assigning 2.50m compares
				// equal, the field keeps 2.5m and nothing is raised. A later read returns 2.5m,
				// not 2.50m.
				if (this._sell1 != value) {
					this._sell1 = value;
					this.NotifyPropertyChanged(_sell1EventArgs);
				}
			}
		}
		private decimal _sell2;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell2EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell2);
		[DataMember]
		public virtual decimal Sell2 {
			get { return this._sell2; }
			set {
				if (this._sell2 != value) {
					this._sell2 = value;
					this.NotifyPropertyChanged(_sell2EventArgs);
				}
			}
		}
		private decimal _sell3;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell3EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell3);
		[DataMember]
		public virtual decimal Sell3 {
			get { return this._sell3; }
			set {
				if (this._sell3 != value) {
					this._sell3 = value;
					this.NotifyPropertyChanged(_sell3EventArgs);
				}
			}
		}
		private decimal _sell4;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell4EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell4);
		[DataMember]
		public virtual decimal Sell4 {
			get { return this._sell4; }
			set {
				if (this._sell4 != value) {
					this._sell4 = value;
					this.NotifyPropertyChanged(_sell4EventArgs);
				}
			}
		}
		private decimal _sell5;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell5EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell5);
		[DataMember]
		public virtual decimal Sell5 {
			get { return this._sell5; }
			set {
				if (this._sell5 != value) {
					this._sell5 = value;
					this.NotifyPropertyChanged(_sell5EventArgs);
				}
			}
		}
		private decimal _sell6;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell6EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell6);
		[DataMember]
		public virtual decimal Sell6 {
			get { return this._sell6; }
			set {
				if (this._sell6 != value) {
					this._sell6 = value;
					this.NotifyPropertyChanged(_sell6EventArgs);
				}
			}
		}
		private decimal _sell7;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell7EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell7);
		[DataMember]
		public virtual decimal Sell7 {
			get { return this._sell7; }
			set {
				if (this._sell7 != value) {
					this._sell7 = value;
					this.NotifyPropertyChanged(_sell7EventArgs);
				}
			}
		}
		private decimal _sell8;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _sell8EventArgs = InfObservableHelper.CreateArgs<DOProductResult>(x => x.Sell8);
		[DataMember]
		public virtual decimal Sell8 {
			get { return this._sell8; }
			set {
				// Sell1 through Sell8 are eight separate fields. Nothing here relates them, orders
				// them or checks their ranges, so negative or zero values are stored as given.
				if (this._sell8 != value) {
					this._sell8 = value;
					this.NotifyPropertyChanged(_sell8EventArgs);
				}
			}
		}
	} // class
} // ns
