/*
 * Stores the filter preferences for one stocktake batch as a serializable, change-notifying data
 * object. They are from/to ranges over product code, product group, subgroup and bin location,
 * plus a product type ID. Each range is held as two independent strings, and nothing here checks
 * that both ends are set or how they order against each other. Setters store and notify only when
 * the value differs, and each notification reuses a static event-args instance built once per
 * property.
 */
namespace Mellelix.DataObjects.Products
{
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Helpers;
    [DataContract]
    public class DOProductStocktakeBatchPrefs : DOBase
    {
        #region DataMembers

        private int _productStocktakeBatchPrefsID;
        /// <summary>
        /// Only members with [DataMember] belong to the contract; the static event-args fields are
        /// not members of it, so they never travel with the object.
        /// </summary>
        [DataMember]
        public virtual int ProductStocktakeBatchPrefsID
        {
            get
            {
                return _productStocktakeBatchPrefsID;
            }
            set
            {
                if (_productStocktakeBatchPrefsID != value)
                {
                    _productStocktakeBatchPrefsID = value;
                    NotifyPropertyChanged(_productStocktakeBatchPrefsIDEventArgs);
                }
            }
        }
        /// <summary>
        /// Passed on each change so listeners receive the same args object every time rather than a
        /// newly built one.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productStocktakeBatchPrefsIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProductStocktakeBatchPrefsID);

        private int _productStocktakeBatchID;
        [DataMember]
        public virtual int ProductStocktakeBatchID
        {
            get { return _productStocktakeBatchID; }
            set
            {
                if (_productStocktakeBatchID != value)
                {
                    _productStocktakeBatchID = value;
                    NotifyPropertyChanged(_productStocktakeBatchIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productStocktakeBatchIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatch>(x => x.ProductStocktakeBatchID);

        private string _prodCodeFrom;
        [DataMember]
        public virtual string ProdCodeFrom
        {
            get { return _prodCodeFrom; }
            set
            {
                // String != compares contents ordinally, so "A" to "a" counts as a change, while
                // an equal string held in a different instance raises nothing; null and empty are
                // distinct, so going from null to empty notifies.
                if (_prodCodeFrom != value)
                {
                    _prodCodeFrom = value;
                    NotifyPropertyChanged(_prodCodeFromEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _prodCodeFromEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProdCodeFrom);

        /// <summary>
        /// Independent of ProdCodeFrom: setting one end never touches or raises a notification for
        /// the other.
        /// </summary>
        private string _prodCodeTo;
        [DataMember]
        public virtual string ProdCodeTo
        {
            get { return _prodCodeTo; }
            set
            {
                if (_prodCodeTo != value)
                {
                    _prodCodeTo = value;
                    NotifyPropertyChanged(_prodCodeToEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _prodCodeToEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProdCodeTo);

        private string _prodGroupFrom;
        [DataMember]
        public virtual string ProdGroupFrom
        {
            get { return _prodGroupFrom; }
            set
            {
                if (_prodGroupFrom != value)
                {
                    _prodGroupFrom = value;
                    NotifyPropertyChanged(_prodGroupFromEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _prodGroupFromEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProdGroupFrom);

        private string _prodGroupTo;
        [DataMember]
        public virtual string ProdGroupTo
        {
            get { return _prodGroupTo; }
            set
            {
                if (_prodGroupTo != value)
                {
                    _prodGroupTo = value;
                    NotifyPropertyChanged(_prodGroupToEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _prodGroupToEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProdGroupTo);

        /// <summary>
        /// The subgroup range works like the group range above, with its own pair of strings and
        /// its own event args.
        /// </summary>
        private string _prodSubGroupFrom;
        [DataMember]
        public virtual string ProdSubGroupFrom
        {
            get { return _prodSubGroupFrom; }
            set
            {
                if (_prodSubGroupFrom != value)
                {
                    _prodSubGroupFrom = value;
                    NotifyPropertyChanged(_prodSubGroupFromEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _prodSubGroupFromEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProdSubGroupFrom);

        private string _prodSubGroupTo;
        [DataMember]
        public virtual string ProdSubGroupTo
        {
            get { return _prodSubGroupTo; }
            set
            {
                if (_prodSubGroupTo != value)
                {
                    _prodSubGroupTo = value;
                    NotifyPropertyChanged(_prodSubGroupToEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _prodSubGroupToEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProdSubGroupTo);

        private string _binLocationFrom;
        [DataMember]
        public virtual string BinLocationFrom
        {
            get { return _binLocationFrom; }
            set
            {
                if (_binLocationFrom != value)
                {
                    _binLocationFrom = value;
                    NotifyPropertyChanged(_binLocationFromEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _binLocationFromEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.BinLocationFrom);

        /// <summary>
        /// Unlike the other range strings, which start as null, this one starts empty, so a fresh
        /// object reports an empty upper bin bound and assigning empty at first is silent.
        /// DataContractSerializer skips field initializers when it builds an object, so a
        /// deserialized instance whose data lacks this member holds null here instead.
        /// </summary>
        private string _binLocationTo = string.Empty;
        [DataMember]
        public virtual string BinLocationTo
        {
            get { return _binLocationTo; }
            set
            {
                if (_binLocationTo != value)
                {
                    _binLocationTo = value;
                    NotifyPropertyChanged(_binLocationToEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _binLocationToEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.BinLocationTo);

        /// <summary>
        /// Stored as a plain int with no range check; it stays zero on a new object, or on a
        /// deserialized one whose data lacks the member.
        /// </summary>
        private int _productTypeID;
        [DataMember]
        public virtual int ProductTypeID
        {
            get { return _productTypeID; }
            set
            {
                if (_productTypeID != value)
                {
                    _productTypeID = value;
                    NotifyPropertyChanged(_productTypeIDEventArgs);
                }
            }
        }
        public static readonly PropertyChangedEventArgs _productTypeIDEventArgs = InfObservableHelper.CreateArgs<DOProductStocktakeBatchPrefs>(x => x.ProductTypeID);

        #endregion DataMembers
    }
}
