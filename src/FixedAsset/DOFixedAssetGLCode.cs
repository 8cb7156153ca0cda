/*
 * Defines a serializable data object that maps one fixed asset setup to six general-ledger
 * accounts: asset, accumulated depreciation, depreciation expense, gain, loss and adjustment. Each
 * account appears three ways: as a raw ID string, as an optional DOFinAccountGL object, and as a
 * display string whose getter prefers the object's AccountCode and falls back to the ID. Every
 * setter returns early when the value is unchanged; otherwise it stores the value and raises
 * NotifyPropertyChanged with a cached static PropertyChangedEventArgs for that property. Setting
 * an ID or account object raises only that property's own event, not the matching display
 * property's event.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;

using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.FixedAsset
{
    /// <summary>
    /// Marked as a data contract, so only the members carrying DataMember are part of its
    /// serialized form. Every property is virtual, so derived types can override the getter and
    /// setter logic below.
    /// </summary>
    [DataContract]
    public class DOFixedAssetGLCode : DOBase, IDOSequence
    {
        #region [PROPERTIES]

        /// <summary>
        /// Raw ID of the asset account, used by AssetGLCodeDisplay when no AssetAccountObject is
        /// attached; the other five ID fields below play the same role for their accounts.
        /// </summary>
        private string _assetGLID;
        [DataMember]
        public virtual string AssetGLID
        {
            get { return _assetGLID; }
            set
            {
                // String == compares contents, so assigning an equal string returns here without
                // raising an event; null to null also returns.
                if (_assetGLID == value) return;
                _assetGLID = value;
                // Passes the args object built once for AssetGLID, so listeners receive that
                // property's event without a new allocation on each change.
                NotifyPropertyChanged(_assetGLIDEventArgs);
            }
        }

        private string _accumDepGLID;
        [DataMember]
        public virtual string AccumDepGLID
        {
            get { return _accumDepGLID; }
            set
            {
                if (_accumDepGLID == value) return;
                _accumDepGLID = value;
                NotifyPropertyChanged(_accumDepGLIDEventArgs);
            }
        }

        private string _expenseDepGLID;
        [DataMember]
        public virtual string ExpenseDepGLID
        {
            get { return _expenseDepGLID; }
            set
            {
                if (_expenseDepGLID == value) return;
                _expenseDepGLID = value;
                NotifyPropertyChanged(_expenseDepGLIDEventArgs);
            }
        }

        private string _gainGLID;
        [DataMember]
        public virtual string GainGLID
        {
            get { return _gainGLID; }
            set
            {
                if (_gainGLID == value) return;
                _gainGLID = value;
                NotifyPropertyChanged(_gainGLIDEventArgs);
            }
        }

        private string _lossGLID;
        [DataMember]
        public virtual string LossGLID
        {
            get { return _lossGLID; }
            set
            {
                if (_lossGLID == value) return;
                _lossGLID = value;
                NotifyPropertyChanged(_lossGLIDEventArgs);
            }
        }

        private string _adjustGLID;
        [DataMember]
        public virtual string AdjustGLID
        {
            get { return _adjustGLID; }
            set
            {
                if (_adjustGLID == value) return;
                _adjustGLID = value;
                NotifyPropertyChanged(_adjustGLIDEventArgs);
            }
        }

        /// <summary>
        /// Plain int with no range check in this class; it starts at 0 until a value is assigned.
        /// </summary>
        private int _category;
        [DataMember]
        public virtual int Category
        {
            get { return _category; }
            set
            {
                // For example, setting Category from 3 to 3 returns here and fires no event, while
                // 3 to 4 stores the value and notifies.
                if (_category == value) return;
                _category = value;
                NotifyPropertyChanged(_categoryEventArgs);
            }
        }

        /// <summary>
        /// Sequence is a double and starts at 0; its type lines up with the IDOSequence interface
        /// this class declares.
        /// </summary>
        private double _sequence;
        [DataMember]
        public virtual double Sequence
        {
            get { return _sequence; }
            set
            {
                // Double == is exact, so 1.0 and 1.0000001 count as a change; NaN never equals
                // itself, so assigning NaN raises the event on every assignment.
                if (_sequence == value) return;
                _sequence = value;
                NotifyPropertyChanged(_sequenceEventArgs);
            }
        }

        /// <summary>
        /// Account objects are optional; when one is set, its AccountCode wins over the raw ID in
        /// the matching display property.
        /// </summary>
        private DOFinAccountGL _assetAccountObject;
        [DataMember]
        public virtual DOFinAccountGL AssetAccountObject
        {
            get { return _assetAccountObject; }
            set
            {
                // Compares with the == operator of DOFinAccountGL, so whether a different but
                // equal object counts as a change depends on that type.
                if (_assetAccountObject == value) return;
                _assetAccountObject = value;
                NotifyPropertyChanged(_AssetAccountObjectEventArgs);
            }
        }

        private DOFinAccountGL _accumDepAccountObject;
        [DataMember]
        public virtual DOFinAccountGL AccumDepAccountObject
        {
            get { return _accumDepAccountObject; }
            set
            {
                if (_accumDepAccountObject == value) return;
                _accumDepAccountObject = value;
                NotifyPropertyChanged(_accumDepAccountObjectEventArgs);
            }
        }

        private DOFinAccountGL _expenseDepAccountObject;
        [DataMember]
        public virtual DOFinAccountGL ExpenseDepAccountObject
        {
            get { return _expenseDepAccountObject; }
            set
            {
                if (_expenseDepAccountObject == value) return;
                _expenseDepAccountObject = value;
                NotifyPropertyChanged(_expenseDepAccountObjectEventArgs);
            }
        }

        private DOFinAccountGL _gainAccountObject;
        [DataMember]
        public virtual DOFinAccountGL GainAccountObject
        {
            get { return _gainAccountObject; }
            set
            {
                if (_gainAccountObject == value) return;
                _gainAccountObject = value;
                NotifyPropertyChanged(_gainAccountObjectEventArgs);
            }
        }

        private DOFinAccountGL _lossAccountObject;
        [DataMember]
        public virtual DOFinAccountGL LossAccountObject
        {
            get { return _lossAccountObject; }
            set
            {
                if (_lossAccountObject == value) return;
                _lossAccountObject = value;
                NotifyPropertyChanged(_lossAccountObjectEventArgs);
            }
        }

        private DOFinAccountGL _adjustAccountObject;
        [DataMember]
        public virtual DOFinAccountGL AdjustAccountObject
        {
            get { return _adjustAccountObject; }
            set
            {
                if (_adjustAccountObject == value) return;
                _adjustAccountObject = value;
                NotifyPropertyChanged(_adjustAccountObjectEventArgs);
            }
        }

        /// <summary>
        /// Backing field that the getter overwrites on every read, so it acts as the last computed
        /// value, not as independent state.
        /// </summary>
        private string _assetGLCodeDisplay;
        [DataMember]
        public virtual string AssetGLCodeDisplay
        {
            get
            {
                // With an account object attached, its AccountCode is shown even if AssetGLID
                // holds a different value; with none, AssetGLID is shown, and null when both are
                // unset.
                if (AssetAccountObject != null)
                {
                    _assetGLCodeDisplay = AssetAccountObject.AccountCode;
                }
                else
                {
                    _assetGLCodeDisplay = _assetGLID;
                }
                // The getter updates the field without calling NotifyPropertyChanged, so reading
                // never raises an event.
                return _assetGLCodeDisplay;
            }
            // A value assigned here raises the event, but the next read replaces it with the
            // computed value. A serializer sets this during deserialization, and the getter still
            // recomputes afterwards.
            set
            {
                if (_assetGLCodeDisplay == value) return;
                _assetGLCodeDisplay = value;
                NotifyPropertyChanged(_assetGLCodeDisplayEventArgs);
            }
        }

        private string _accumGLCodeDisplay;
        [DataMember]
        public virtual string AccumGLCodeDisplay
        {
            get
            {
                // Same rule as AssetGLCodeDisplay: AccumDepAccountObject's code is used first,
                // with AccumDepGLID as the fallback.
                if (AccumDepAccountObject != null)
                {
                    _accumGLCodeDisplay = AccumDepAccountObject.AccountCode;
                }
                else
                {
                    _accumGLCodeDisplay = _accumDepGLID;
                }
                return _accumGLCodeDisplay;
            }
            set
            {
                if (_accumGLCodeDisplay == value) return;
                _accumGLCodeDisplay = value;
                NotifyPropertyChanged(_accumGLCodeDisplayEventArgs);
            }
        }

        private string _expenseGLCodeDisplay;
        [DataMember]
        public virtual string ExpenseGLCodeDisplay
        {
            get
            {
                // Same rule again, pairing ExpenseDepAccountObject with ExpenseDepGLID.
                if (ExpenseDepAccountObject != null)
                {
                    _expenseGLCodeDisplay = ExpenseDepAccountObject.AccountCode;
                }
                else
                {
                    _expenseGLCodeDisplay = _expenseDepGLID;
                }
                return _expenseGLCodeDisplay;
            }
            set
            {
                if (_expenseGLCodeDisplay == value) return;
                _expenseGLCodeDisplay = value;
                NotifyPropertyChanged(_expenseGLCodeDisplayEventArgs);
            }
        }

        private string _gainGLCodeDisplay;
        [DataMember]
        public virtual string GainGLCodeDisplay
        {
            get
            {
                // Same rule, pairing GainAccountObject with GainGLID.
                if (GainAccountObject != null)
                {
                    _gainGLCodeDisplay = GainAccountObject.AccountCode;
                }
                else
                {
                    _gainGLCodeDisplay = _gainGLID;
                }
                return _gainGLCodeDisplay;
            }
            set
            {
                if (_gainGLCodeDisplay == value) return;
                _gainGLCodeDisplay = value;
                NotifyPropertyChanged(_gainGLCodeDisplayEventArgs);
            }
        }

        private string _lossGLCodeDisplay;
        [DataMember]
        public virtual string LossGLCodeDisplay
        {
            get
            {
                // Same rule, pairing LossAccountObject with LossGLID.
                if (LossAccountObject != null)
                {
                    _lossGLCodeDisplay = LossAccountObject.AccountCode;
                }
                else
                {
                    _lossGLCodeDisplay = _lossGLID;
                }
                return _lossGLCodeDisplay;
            }
            set
            {
                if (_lossGLCodeDisplay == value) return;
                _lossGLCodeDisplay = value;
                NotifyPropertyChanged(_lossGLCodeDisplayEventArgs);
            }
        }

        private string _adjustGLCodeDisplay;
        [DataMember]
        public virtual string AdjustGLCodeDisplay
        {
            get
            {
                // Same rule, pairing AdjustAccountObject with AdjustGLID.
                if (AdjustAccountObject != null)
                {
                    _adjustGLCodeDisplay = AdjustAccountObject.AccountCode;
                }
                else
                {
                    _adjustGLCodeDisplay = _adjustGLID;
                }
                return _adjustGLCodeDisplay;
            }
            set
            {
                if (_adjustGLCodeDisplay == value) return;
                _adjustGLCodeDisplay = value;
                NotifyPropertyChanged(_adjustGLCodeDisplayEventArgs);
            }
        }
        #endregion [PROPERTIES]

        #region [CONSTRUCTERS]

        /// <summary>
        /// Sets no state, so all IDs, account objects and display strings start null and Category
        /// and Sequence start at 0.
        /// </summary>
        public DOFixedAssetGLCode()
        {

        }
        #endregion [CONSTRUCTERS]

        #region [EVENTARGS HELPERS]

        /// <summary>
        /// Static args are built once when the type is first initialized, from a lambda that
        /// selects the property. Each setter above passes its matching field, so renaming a
        /// property means updating both the setter and its lambda here.
        /// </summary>
        public static new readonly PropertyChangedEventArgs _assetGLIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AssetGLID);
        public static new readonly PropertyChangedEventArgs _accumDepGLIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AccumDepGLID);
        public static new readonly PropertyChangedEventArgs _expenseDepGLIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.ExpenseDepGLID);
        public static new readonly PropertyChangedEventArgs _gainGLIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.GainGLID);
        public static new readonly PropertyChangedEventArgs _lossGLIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.LossGLID);
        public static new readonly PropertyChangedEventArgs _adjustGLIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AdjustGLID);
        public static new readonly PropertyChangedEventArgs _categoryEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.Category);
        public static new readonly PropertyChangedEventArgs _sequenceEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.Sequence);
        /// <summary>
        /// The capital A in this name is unlike its neighbours; AssetAccountObject's setter refers
        /// to it exactly as written.
        /// </summary>
        public static new readonly PropertyChangedEventArgs _AssetAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AssetAccountObject);
        public static new readonly PropertyChangedEventArgs _accumDepAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AccumDepAccountObject);
        public static new readonly PropertyChangedEventArgs _expenseDepAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.ExpenseDepAccountObject);
        public static new readonly PropertyChangedEventArgs _gainAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.GainAccountObject);
        public static new readonly PropertyChangedEventArgs _lossAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.LossAccountObject);
        public static new readonly PropertyChangedEventArgs _adjustAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AdjustAccountObject);
        /// <summary>
        /// These six args are raised only by the display setters, never by the display getters.
        /// </summary>
        public static new readonly PropertyChangedEventArgs _assetGLCodeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AssetGLCodeDisplay);
        public static new readonly PropertyChangedEventArgs _accumGLCodeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AccumGLCodeDisplay);
        public static new readonly PropertyChangedEventArgs _expenseGLCodeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.ExpenseGLCodeDisplay);
        public static new readonly PropertyChangedEventArgs _gainGLCodeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.GainGLCodeDisplay);
        public static new readonly PropertyChangedEventArgs _lossGLCodeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.LossGLCodeDisplay);
        public static new readonly PropertyChangedEventArgs _adjustGLCodeDisplayEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetGLCode>(x => x.AdjustGLCodeDisplay);
        #endregion [EVENTARGS HELPERS]
    }
}
