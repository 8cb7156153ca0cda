/*
 * Holds one recurring charge as an observable data object that can be serialized. Each public
 * property wraps a private field, and its setter skips an unchanged value; otherwise it stores the
 * value and calls NotifyPropertyChanged with a static event-args object built for that property.
 * The [DataContract] and [DataMember] attributes let DataContractSerializer carry the properties
 * across a service boundary. FrequencyDisplayText is the only computed member: its getter rebuilds
 * a label from FrequencyType and Frequency on each read and caches it in its backing field.
 */
namespace Mellelix.DataObjects
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Helpers;
    using Mellelix.DataObjects.Financials;

    /// <summary>
    /// DataContract makes serialization opt-in, so only members marked DataMember are written, and
    /// every property here carries that mark.
    /// </summary>
    [DataContract]
    public class DOPeriodicCharge : DOBase
    {
        #region Member Variables, PropertyChangedEventArgs

    
        /// <summary>
        /// Each field is paired with a static readonly args object created once per type from a
        /// lambda that names its property in code rather than by string, so raising a change
        /// allocates no new args.
        /// </summary>
        private Int32 _periodicChargeID = 0;
        public static readonly PropertyChangedEventArgs _periodicChargeIDEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.PeriodicChargeID);
        /// <summary>
        /// Until assigned, the enum field holds the enum's zero value.
        /// </summary>
        private PeriodicChargeEntityType _entityType;
        public static readonly PropertyChangedEventArgs _entityTypeEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.EntityType);
        private Int32 _entityID = 0;
        public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.EntityID);
        private Int32 _glAccountID = 0;
        public static readonly PropertyChangedEventArgs _glAccountIDEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.GLAccountID);
        private String _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.Description);
        private Decimal _totalAmount = 0;
        public static readonly PropertyChangedEventArgs _totalAmountEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.TotalAmount);
        private Int32 _taxGroupID = 0;
        public static readonly PropertyChangedEventArgs _taxGroupIDEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.TaxGroupID);
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue, the default for the struct.
        /// </summary>
        private DateTime _nextDueDate;
        public static readonly PropertyChangedEventArgs _nextDueDateEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.NextDueDate);
        private Int32 _paymentsRemaining;
        public static readonly PropertyChangedEventArgs _paymentsRemainingEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.PaymentsRemaining);
        private Int32 _frequency;
        public static readonly PropertyChangedEventArgs _frequencyEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.Frequency);
        private PeriodicChargeFrequencyType _frequencyType;
        public static readonly PropertyChangedEventArgs _frequencyTypeEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.FrequencyType);
        private String _category;
        public static readonly PropertyChangedEventArgs _categoryEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.Category);
        /// <summary>
        /// Backing cache for FrequencyDisplayText, which the getter overwrites for Daily and
        /// Monthly.
        /// </summary>
        private String _frequencyDisplayText;
        public static readonly PropertyChangedEventArgs _frequencyDisplayTextEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.FrequencyDisplayText);
        /// <summary>
        /// Holds the related GL account object; nothing in this class keeps it in step with
        /// GLAccountID.
        /// </summary>
        private DOFinAccountGL _glAccountObject;
        public static readonly PropertyChangedEventArgs _glAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOPeriodicCharge>(x => x.GLAccountObject);

        #endregion Member Variables, PropertyChangedEventArgs
        #region Public Properties

        [DataMember]
        public virtual Int32 PeriodicChargeID
        {
            get { return _periodicChargeID; }
            set
            {
                // Returning before the assignment means that setting the same ID again raises no
                // PropertyChanged; every setter below follows this pattern.
                if (_periodicChargeID.Equals(value))
                {
                    return;
                }
                _periodicChargeID = value;
                NotifyPropertyChanged(_periodicChargeIDEventArgs);
            }
        }

        [DataMember]
        public virtual PeriodicChargeEntityType EntityType
        {
            get { return _entityType; }
            set
            {
                if (_entityType.Equals(value))
                {
                    return;
                }
                _entityType = value;
                NotifyPropertyChanged(_entityTypeEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 EntityID
        {
            get { return _entityID; }
            set
            {
                if (_entityID.Equals(value))
                {
                    return;
                }
                _entityID = value;
                NotifyPropertyChanged(_entityIDEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 GLAccountID
        {
            get { return _glAccountID; }
            set
            {
                if (_glAccountID.Equals(value))
                {
                    return;
                }
                _glAccountID = value;
                NotifyPropertyChanged(_glAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual String Description
        {
            get { return _description; }
            set
            {
                // String == compares content ordinally, so an equal but separate string, or null
                // over null, raises nothing, while "abc" over "ABC" does notify.
                if (_description == value)
                {
                    return;
                }
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        [DataMember]
        public virtual Decimal TotalAmount
        {
            get { return _totalAmount; }
            set
            {
                // Decimal.Equals compares numeric value, so setting 10.00m over 10.0m returns
                // early and the stored scale stays 10.0m.
                if (_totalAmount.Equals(value))
                {
                    return;
                }
                _totalAmount = value;
                NotifyPropertyChanged(_totalAmountEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 TaxGroupID
        {
            get { return _taxGroupID; }
            set
            {
                if (_taxGroupID.Equals(value))
                {
                    return;
                }
                _taxGroupID = value;
                NotifyPropertyChanged(_taxGroupIDEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime NextDueDate
        {
            get { return _nextDueDate; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so assigning the same ticks
                // with a different Kind leaves the old value and raises nothing.
                if (_nextDueDate.Equals(value))
                {
                    return;
                }
                _nextDueDate = value;
                NotifyPropertyChanged(_nextDueDateEventArgs);
            }
        }

        [DataMember]
        public virtual Int32 PaymentsRemaining
        {
            get { return _paymentsRemaining; }
            // There is no range check, so zero or negative counts are stored as given.
            set
            {
                if (_paymentsRemaining.Equals(value))
                {
                    return;
                }
                _paymentsRemaining = value;
                NotifyPropertyChanged(_paymentsRemainingEventArgs);
            }
        }

        /// <summary>
        /// FrequencyDisplayText reads this value, but changing it raises a notification only for
        /// Frequency, not for the label.
        /// </summary>
        [DataMember]
        public virtual Int32 Frequency
        {
            get { return _frequency; }
            set
            {
                if (_frequency.Equals(value))
                {
                    return;
                }
                _frequency = value;
                NotifyPropertyChanged(_frequencyEventArgs);
            }
        }

        [DataMember]
        public virtual PeriodicChargeFrequencyType FrequencyType
        {
            get { return _frequencyType; }
            set
            {
                if (_frequencyType.Equals(value))
                {
                    return;
                }
                _frequencyType = value;
                NotifyPropertyChanged(_frequencyTypeEventArgs);
            }
        }

        [DataMember]
        public virtual String Category
        {
            get { return _category; }
            set
            {
                if (_category == value)
                {
                    return;
                }
                _category = value;
                NotifyPropertyChanged(_categoryEventArgs);
            }
        }

        [DataMember]
        public virtual String FrequencyDisplayText
        {
            get
            {
                // The label is rebuilt on every read from FrequencyType and Frequency and stored
                // in the backing field without raising PropertyChanged.
                switch (FrequencyType)
                {
                    case PeriodicChargeFrequencyType.Daily:
                        // With Daily, a Frequency of 1 gives "Every Day", 7 gives "Every 7 days",
                        // and 0 or a negative value gives "Never".
                        if (Frequency == 1)
                        {
                            _frequencyDisplayText = "Every Day";
                        }
                        else if (Frequency > 1)
                        {
                            _frequencyDisplayText = "Every " + Frequency + " days";
                        }
                        else
                        {
                            _frequencyDisplayText = "Never";
                        }
                        break;
                    case PeriodicChargeFrequencyType.Monthly:
                        if (Frequency == 1)
                        {
                            _frequencyDisplayText = "Every Month";
                        }
                        else if (Frequency > 1)
                        {
                            // With Monthly, a Frequency of 3 concatenates to "Every 3 months".
                            _frequencyDisplayText = "Every " + Frequency + " months";
                        }
                        else
                        {
                            _frequencyDisplayText = "Never";
                        }
                        break;
                    // Any other FrequencyType leaves the field untouched, so the getter returns
                    // the last value set or computed, which is null on a fresh object.
                    default:
                        break;
                }
                return _frequencyDisplayText;
            }
            set
            {
                // For Daily or Monthly, a value stored here is replaced on the next read, and only
                // other frequency types return it as set; the comparison is against whatever the
                // last read or write left in the field.
                if (_frequencyDisplayText == value)
                {
                    return;
                }
                _frequencyDisplayText = value;
                NotifyPropertyChanged(_frequencyDisplayTextEventArgs);
            }
        }

        [DataMember]
        public virtual DOFinAccountGL GLAccountObject
        {
            get { return _glAccountObject; }
            set
            {
                // This notifies only when == reports a different object; assigning null clears a
                // held reference and notifies.
                if (_glAccountObject == value)
                {
                    return;
                }
                _glAccountObject = value;
                NotifyPropertyChanged(_glAccountObjectEventArgs);
            }
        }

        #endregion Public Properties
    }
}
