/*
 * Holds one stocktake header as an observable, serializable data object: its IDs, the multi-user
 * flag, the stocktake and closed-off dates, the linked location and its batches. Each setter
 * compares the incoming value with its backing field and returns early on equality, so no event
 * fires. Otherwise it stores the value and raises a change notification through the base class,
 * using an args object cached in a static field. Every property except StocktakeBatches carries
 * DataMember, so the batch list does not travel with the serialized object and has to be attached
 * separately.
 */
namespace Mellelix.DataObjects.Products
{
    #region USING

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Mellelix.DataObjects.Helpers;

    #endregion

    /// <summary>
    /// class of DOProductStocktake
    /// </summary>
    [DataContract]
    public class DOProductStocktake : DOBase
    {
        #region [ PRIVATE FIELDS ]
        
        /// <summary>
        /// Each backing field is paired with a static readonly args object built once per type from
        /// a property-selector expression, so every notification for that property reuses one
        /// shared instance instead of allocating per change.
        /// </summary>
        private int _productStocktakeID;
        public static readonly PropertyChangedEventArgs _productStocktakeIDEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.ProductStocktakeID);

        /// <summary>
        /// The foreign key and ProductLocationObject have independent setters, so assigning one
        /// never updates the other; callers keep them consistent.
        /// </summary>
        private int _productLocationID;
        public static readonly PropertyChangedEventArgs _productLocationIDEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.ProductLocationID);

        private bool _isMultiUser;
        public static readonly PropertyChangedEventArgs _isMultyUserEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.IsMultiUser);

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _stocktakeDate;
        public static readonly PropertyChangedEventArgs _stocktakeDateEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.StocktakeDate);

        /// <summary>
        /// The same applies here: a stocktake not yet closed off still holds DateTime.MinValue
        /// unless code assigns another value.
        /// </summary>
        private DateTime _closedOffDate;
        public static readonly PropertyChangedEventArgs _closedOffDateEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.ClosedOffDate);

        private DOProductLocation _productLocationObject;
        public static readonly PropertyChangedEventArgs _productLocationObjectEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.ProductLocationObject);

        /// <summary>
        /// Null until assigned; nothing in this class creates the list.
        /// </summary>
        private List<DOProductStocktakeBatch> _stocktakeBatches;
        public static readonly PropertyChangedEventArgs _stocktakeBatchesEventArgs
                = InfObservableHelper.CreateArgs<DOProductStocktake>(x => x.StocktakeBatches);

        #endregion PRIVATE FIELDS

        #region [ PROPERTIES ]

        [DataMember]
        public virtual int ProductStocktakeID
        {
            get { return _productStocktakeID; }
            set
            {
                // The early return suppresses duplicate notifications. For example, setting 5 and
                // then 5 again raises only one event.
                if (_productStocktakeID == value)
                {
                    return;
                }

                _productStocktakeID = value;
                NotifyPropertyChanged(_productStocktakeIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ProductLocationID
        {
            get { return _productLocationID; }
            set
            {
                if (_productLocationID == value)
                {
                    return;
                }

                _productLocationID = value;
                NotifyPropertyChanged(_productLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual bool IsMultiUser
        {
            get { return _isMultiUser; }
            set
            {
                if (_isMultiUser == value)
                {
                    return;
                }

                _isMultiUser = value;
                NotifyPropertyChanged(_isMultyUserEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime StocktakeDate
        {
            get { return _stocktakeDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and raises no notification.
                if (_stocktakeDate == value)
                {
                    return;
                }

                _stocktakeDate = value;
                NotifyPropertyChanged(_stocktakeDateEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime ClosedOffDate
        {
            get { return _closedOffDate; }
            set
            {
                if (_closedOffDate == value)
                {
                    return;
                }

                _closedOffDate = value;
                NotifyPropertyChanged(_closedOffDateEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductLocation ProductLocationObject
        {
            get { return _productLocationObject; }
            set
            {
                if (_productLocationObject == value)
                {
                    return;
                }

                _productLocationObject = value;
                NotifyPropertyChanged(_productLocationObjectEventArgs);
            }
        }

        [IgnoreDataMember]
        public virtual List<DOProductStocktakeBatch> StocktakeBatches
        {
            get { return _stocktakeBatches; }
            set
            {
                // List has reference equality. Replacing the list with another instance raises a
                // notification, but adding or removing items in the current list does not.
                if (_stocktakeBatches == value)
                {
                    return;
                }

                _stocktakeBatches = value;
                NotifyPropertyChanged(_stocktakeBatchesEventArgs);
            }
        }
        
        #endregion PROPERTIES
      
    }
}
