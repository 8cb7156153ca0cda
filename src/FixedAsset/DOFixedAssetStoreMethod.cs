/*
 * Declares three serializable data classes for fixed assets: a reconciliation user, a depreciation
 * setting for an asset type, and a journal export row. Every property has a private backing field
 * and a [DataMember] accessor. Its setter returns early when the value is unchanged; otherwise it
 * stores the value and passes a per-property PropertyChangedEventArgs to NotifyPropertyChanged
 * from DOBase. The args are built once per property by InfObservableHelper.CreateArgs.
 * DepreciationRate is the only setter that alters what it is given; every other setter stores the
 * value as passed.
 */
using System;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Staff;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.FixedAsset
{
    #region Store Method

    [DataContract]
    public class DOFixedAssetRecUser : DOBase
    {
        #region Data Values

        int _fixedAssetRecUserID;
        [DataMember]
        public virtual int FixedAssetRecUserID
        {
            get
            {
                return _fixedAssetRecUserID;
            }
            set
            {
                // The early return keeps an assignment of the current value from raising
                // PropertyChanged, so listeners never react to a write that changes nothing.
                if (_fixedAssetRecUserID == value) return;
                _fixedAssetRecUserID = value;
                NotifyPropertyChanged(_fixedAssetRecUserIDEventArgs);
            }
        }
        /// <summary>
        /// Created once when the type initializes and shared by every instance, so raising a
        /// notification allocates no new args. The lambda names the property rather than a string
        /// literal, and being static, the field is never part of the data contract.
        /// </summary>
        public static readonly PropertyChangedEventArgs _fixedAssetRecUserIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetRecUser>(x => x.FixedAssetRecUserID);

        DOFixedAssetReconciliation _reconcilation;
        [DataMember]
        public virtual DOFixedAssetReconciliation Reconciliation
        {
            get
            {
                return _reconcilation;
            }
            set
            {
                // For a class-typed property, == is reference equality unless that class defines
                // its own operator, so assigning a different object with the same data still
                // stores it and notifies.
                if (_reconcilation == value) return;
                _reconcilation = value;
                NotifyPropertyChanged(_reconcilationEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _reconcilationEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetRecUser>(x => x.Reconciliation);



        DOStaffMember _staffMember;
        [DataMember]
        public virtual DOStaffMember StaffMember
        {
            get
            {
                return _staffMember;
            }
            set
            {
                if (_staffMember == value) return;
                _staffMember = value;
                NotifyPropertyChanged(_staffMemberEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _staffMemberEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetRecUser>(x => x.StaffMember);

        /// <summary>
        /// A plain flag set by the caller; nothing in this class derives it from the other
        /// properties.
        /// </summary>
        bool _isUserRecFinalised;
        [DataMember]
        public virtual bool IsUserRecFinalised
        {
            get
            {
                return _isUserRecFinalised;
            }
            set
            {
                if (_isUserRecFinalised == value) return;
                _isUserRecFinalised = value;
                NotifyPropertyChanged(_isUserRecFinalisedEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _isUserRecFinalisedEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetRecUser>(x => x.IsUserRecFinalised);



        DOFixedAssetLocation _fixedAssetLocation;
        [DataMember]
        public virtual DOFixedAssetLocation FixedAssetLocation
        {
            get
            {
                return _fixedAssetLocation;
            }
            set
            {
                if (_fixedAssetLocation == value) return;
                _fixedAssetLocation = value;
                NotifyPropertyChanged(_fixedAssetLocationEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fixedAssetLocationEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetRecUser>(x => x.FixedAssetLocation);



        #endregion

    }

    #endregion

    /// <summary>
    /// Ties a fixed asset type to a depreciation rate and method. Each related record is held both
    /// as an ID and as an object, and setting one does not update the other.
    /// </summary>
    [DataContract]
    public class DOFixedAssetTypeDepreciation : DOBase
    {
        int _fixedAssetTypeDepreciationID;
        [DataMember]
        public virtual int FixedAssetTypeDepreciationID
        {
            get
            {
                return _fixedAssetTypeDepreciationID;
            }
            set
            {
                if (_fixedAssetTypeDepreciationID == value) return;
                _fixedAssetTypeDepreciationID = value;
                NotifyPropertyChanged(_fixedAssetTypeDepreciationIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fixedAssetTypeDepreciationIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.FixedAssetTypeDepreciationID);

        int _fixedAssetTypeID;
        [DataMember]
        public virtual int FixedAssetTypeID
        {
            get
            {
                return _fixedAssetTypeID;
            }
            set
            {
                if (_fixedAssetTypeID == value) return;
                _fixedAssetTypeID = value;
                NotifyPropertyChanged(_fixedAssetTypeIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fixedAssetTypeIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.FixedAssetTypeID);
        
        int _lookupExternalID;
        [DataMember]
        public virtual int LookupExternalID
        {
            get
            {
                return _lookupExternalID;
            }
            set
            {
                if (_lookupExternalID == value) return;
                _lookupExternalID = value;
                NotifyPropertyChanged(_lookupExternalIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _lookupExternalIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.LookupExternalID);

        /// <summary>
        /// Whatever the setter is given, only non-negative values are stored, capped at 1.
        /// </summary>
        double _depreciationRate;
        [DataMember]
        public virtual double DepreciationRate
        {
            get
            {
                return _depreciationRate;
            }
            set
            {
                if (_depreciationRate == value) return;
                // The sign is dropped before the cap, so -0.25 is stored as 0.25, and -3 becomes 3
                // and then 1.
                if (value < 0)
                {
                    value *= -1;
                }
                if (value > 1)
                {
                    // A rate above 1, whatever its sign was, is capped. For example, 1.5 and -1.5
                    // are stored as 1.
                    value = 1;
                }

                _depreciationRate = value;
                NotifyPropertyChanged(_depreciationRateEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationRateEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.DepreciationRate);

        /// <summary>
        /// The enum type is written in full so that it cannot be confused with the property of the
        /// same name.
        /// </summary>
        Mellelix.CommonUtilities.DepreciationType _depreciationType;
        [DataMember]
        public virtual Mellelix.CommonUtilities.DepreciationType DepreciationType
        {
            get
            {
                return _depreciationType;
            }
            set
            {
                // A new object holds DepreciationType.None, the only member that enum has.
                if (_depreciationType == value) return;
                _depreciationType = value;
                NotifyPropertyChanged(_depreciationTypeEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _depreciationTypeEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.DepreciationType);


        /// <summary>
        /// This object and FixedAssetTypeID are separate fields, as are LookupExternalObject and
        /// LookupExternalID, so a caller changing one must set its partner to keep them in step.
        /// </summary>
        DOFixedAssetType _fixedAssetTypeObject;
        [DataMember]
        public virtual DOFixedAssetType FixedAssetTypeObject
        {
            get
            {
                return _fixedAssetTypeObject;
            }
            set
            {
                if (_fixedAssetTypeObject == value) return;
                _fixedAssetTypeObject = value;
                NotifyPropertyChanged(_fixedAssetTypeObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _fixedAssetTypeObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.FixedAssetTypeObject);

        DOLookupExternal _lookupExternalObject;
        [DataMember]
        public virtual DOLookupExternal LookupExternalObject
        {
            get
            {
                return _lookupExternalObject;
            }
            set
            {
                if (_lookupExternalObject == value) return;
                _lookupExternalObject = value;
                NotifyPropertyChanged(_lookupExternalObjectEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _lookupExternalObjectEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetTypeDepreciation>(x => x.LookupExternalObject);
    }

    // Store Journal Table
    [DataContract]
    public class DOFixedAssetJournalExport : DOBase
    {
        /// <summary>
        /// Each row holds a debit and a credit amount for an export date; this class checks neither
        /// their sign nor whether they balance.
        /// </summary>
        int _journalExportID;
        [DataMember]
        public virtual int JournalExportID
        {
            get
            {
                return _journalExportID;
            }
            set
            {
                if (_journalExportID == value) return;
                _journalExportID = value;
                NotifyPropertyChanged(_journalExportIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _journalExportIDEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetJournalExport>(x => x.JournalExportID);

        /// <summary>
        /// If never set, this holds DateTime's default of 1 January 0001, not
        /// GlobalConstants.MinimumDate.
        /// </summary>
        DateTime _exportDate;
        [DataMember]
        public virtual DateTime ExportDate
        {
            get
            {
                return _exportDate;
            }
            set
            {
                if (_exportDate == value) return;
                _exportDate = value;
                NotifyPropertyChanged(_exportDateEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _exportDateEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetJournalExport>(x => x.ExportDate);

        double _debit;
        [DataMember]
        public virtual double Debit
        {
            get
            {
                return _debit;
            }
            set
            {
                // Double equality is exact, so a value that differs only in its last bit still
                // counts as a change and notifies.
                if (_debit == value) return;
                _debit = value;
                NotifyPropertyChanged(_debitEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _debitEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetJournalExport>(x => x.Debit);

        double _credit;
        [DataMember]
        public virtual double Credit
        {
            get
            {
                return _credit;
            }
            set
            {
                // Debit and Credit are independent, and setting one never changes the other.
                if (_credit == value) return;
                _credit = value;
                NotifyPropertyChanged(_creditEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _creditEventArgs = InfObservableHelper.CreateArgs<DOFixedAssetJournalExport>(x => x.Credit);


    }

}
