/*
 * Holds one product transaction between a from-location and a to-location as a serializable object
 * that raises change notifications: IDs, dates, type, totals, tax, notes, staff, documents, lines
 * and the related location, address and staff objects. Each setter compares the new value with its
 * backing field, returns early when they are equal, and otherwise stores it and calls
 * NotifyPropertyChanged with a static event-args instance cached for that property. Only the two
 * sold-by staff setters touch another property: they rewrite SoldByStaffID, and the result setter
 * also writes DisplayName. IsPosted is computed from PostedDate alone.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.Collections.Generic;
using Mellelix.DataObjects.Staff;

namespace Mellelix.DataObjects.Products
{
    /// <summary>
    /// Members marked DataMember are serialized; IsPosted has no DataMember, so it is never written
    /// to the payload and is always recomputed from PostedDate on the receiving side.
    /// </summary>
    [DataContract]
    // ReSharper disable once InconsistentNaming
    public class DOProductTransaction : DOBase, IAuditNumber
    {
        #region Fields

        #region Property name event args
        /// <summary>
        /// Each private field below is paired with a public static readonly event-args object built
        /// once per type from a lambda that selects the property. The matching setter reuses that
        /// instance instead of creating new args on every change.
        /// </summary>
        private int _productTransactionID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _productTransactionIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.ProductTransactionID);
        private int _locationFromID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationFromIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationFromID);
        private int _locationToID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationToIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationToID);
        private int _auditNumber;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _auditNumberEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.AuditNumber);
        private DateTime _transactionDate;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.TransactionDate);
        private ProductTransactionType _transactionType;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionTypeEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.TransactionType);
        private DateTime _postedDate;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _postedDateEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.PostedDate);
        private string _orderNumber;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _orderNumberEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.OrderNumber);
        private double _transactionTotal;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionTotalEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.TransactionTotal);
        private double _taxAmount;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxAmountEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.TaxAmount);
        private double _taxAmountNotRounded;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _taxAmountNotRoundedEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.TaxAmountNotRounded);
        private int _soldByStaffID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _soldByStaffIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.SoldByStaffID);
        private string _notes;
        /// <summary>
        /// The field is named _notes, but its property is PublicNotes, and the args are built from
        /// x =&gt; x.PublicNotes, not from any member called Notes.
        /// </summary>
        public static readonly System.ComponentModel.PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.PublicNotes);
        private int _locationFromAddressID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationFromAddressIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationFromAddressID);
        private int _locationToAddressID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationToAddressIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationToAddressID);
        private int _enteredByStaffID;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _enteredByStaffIDEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.EnteredByStaffID);
        private string _internalNotes;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _internalNotesEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.InternalNotes);
        /// <summary>
        /// Starts as an empty list, so a newly constructed object has non-null Documents.
        /// DataContractSerializer does not run field initializers when it deserializes, so after a
        /// read Documents is null unless the payload supplies it. _transactionLines has no
        /// initializer and starts null either way.
        /// </summary>
        private List<DOResource> _documents = new List<DOResource>();
        public static readonly System.ComponentModel.PropertyChangedEventArgs _documentsEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.Documents);
        private DOProductLocation _locationFromObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationFromObjectEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationFromObject);
        private DOProductLocation _locationToObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationToObjectEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationToObject);
        private DOStaffMember _soldByStaffMemberObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _soldByStaffMemberObjectEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.SoldByStaffMemberObject);
        private DOStaffResult _soldByStaffResult;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _soldByStaffResultEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.SoldByStaffResult);
        private string _displayName;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.DisplayName);
        private DOContactDetail _locationFromAddressObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationFromAddressObjectEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationFromAddressObject);
        private DOContactDetail _locationToAddressObject;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _locationToAddressObjectEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.LocationToAddressObject);
        private List<DOProductTransactionLine> _transactionLines;
        public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionLinesEventArgs = InfObservableHelper.CreateArgs<DOProductTransaction>(x => x.TransactionLines);
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Because DataMember is on the property, a deserializer that honours it writes through
        /// this setter. Any value that differs from the field default therefore runs
        /// NotifyPropertyChanged during the read.
        /// </summary>
        [DataMember]
        public virtual int ProductTransactionID
        {
            get => _productTransactionID;
            set
            {
                // The equality guard means that assigning the current value raises no
                // notification. This keeps repeated assignments from re-triggering listeners that
                // write back into the object.
                if (_productTransactionID == value)
                    return;

                _productTransactionID = value;
                NotifyPropertyChanged(_productTransactionIDEventArgs);
            }
        }

        [DataMember]
        public virtual int LocationFromID
        {
            get => _locationFromID;
            set
            {
                if (_locationFromID == value)
                    return;

                _locationFromID = value;
                NotifyPropertyChanged(_locationFromIDEventArgs);
            }
        }

        [DataMember]
        public virtual int LocationToID
        {
            get => _locationToID;
            set
            {
                if (_locationToID == value)
                    return;

                _locationToID = value;
                NotifyPropertyChanged(_locationToIDEventArgs);
            }
        }

        [DataMember]
        public virtual int AuditNumber
        {
            get => _auditNumber;
            set
            {
                if (_auditNumber == value)
                    return;

                _auditNumber = value;
                NotifyPropertyChanged(_auditNumberEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime TransactionDate
        {
            get => _transactionDate;
            set
            {
                // DateTime == compares ticks only, so changing just the Kind of an otherwise equal
                // value is treated as no change and raises no event.
                if (_transactionDate == value)
                    return;

                _transactionDate = value;
                NotifyPropertyChanged(_transactionDateEventArgs);
            }
        }

        [DataMember]
        public virtual ProductTransactionType TransactionType
        {
            get => _transactionType;
            set
            {
                if (_transactionType == value)
                    return;

                _transactionType = value;
                NotifyPropertyChanged(_transactionTypeEventArgs);
            }
        }

        [DataMember]
        public virtual DateTime PostedDate
        {
            get => _postedDate;
            set
            {
                if (_postedDate == value)
                    return;

                _postedDate = value;
                NotifyPropertyChanged(_postedDateEventArgs);
            }
        }

        [DataMember]
        public virtual string OrderNumber
        {
            get => _orderNumber;
            set
            {
                // String == compares by value, ordinally. Replacing null with "" counts as a
                // change and notifies, but assigning an equal string with a different reference
                // does not.
                if (_orderNumber == value)
                    return;

                _orderNumber = value;
                NotifyPropertyChanged(_orderNumberEventArgs);
            }
        }

        [DataMember]
        public virtual double TransactionTotal
        {
            get => _transactionTotal;
            set
            {
                // Double == is exact. A difference in the last bit counts as a change, and because
                // NaN never equals NaN, assigning NaN over NaN notifies every time.
                if (_transactionTotal == value)
                    return;

                _transactionTotal = value;
                NotifyPropertyChanged(_transactionTotalEventArgs);
            }
        }

        [DataMember]
        public virtual double TaxAmount
        {
            get => _taxAmount;
            set
            {
                if (_taxAmount == value)
                    return;

                _taxAmount = value;
                NotifyPropertyChanged(_taxAmountEventArgs);
            }
        }

        [DataMember]
        public virtual double TaxAmountNotRounded
        {
            get => _taxAmountNotRounded;
            set
            {
                // The unrounded tax is stored independently of TaxAmount. Neither setter reads or
                // updates the other, so the caller keeps the pair consistent.
                if (_taxAmountNotRounded == value)
                    return;

                _taxAmountNotRounded = value;
                NotifyPropertyChanged(_taxAmountNotRoundedEventArgs);
            }
        }

        [DataMember]
        public virtual int SoldByStaffID
        {
            get => _soldByStaffID;
            set
            {
                if (_soldByStaffID == value)
                    return;

                _soldByStaffID = value;
                NotifyPropertyChanged(_soldByStaffIDEventArgs);
            }
        }

        [DataMember]
        public virtual string PublicNotes
        {
            get => _notes;
            set
            {
                if (_notes == value)
                    return;

                _notes = value;
                NotifyPropertyChanged(_notesEventArgs);
            }
        }

        [DataMember]
        public virtual int LocationFromAddressID
        {
            get => _locationFromAddressID;
            set
            {
                if (_locationFromAddressID == value)
                    return;

                _locationFromAddressID = value;
                NotifyPropertyChanged(_locationFromAddressIDEventArgs);
            }
        }

        [DataMember]
        public virtual int LocationToAddressID
        {
            get => _locationToAddressID;
            set
            {
                if (_locationToAddressID == value)
                    return;

                _locationToAddressID = value;
                NotifyPropertyChanged(_locationToAddressIDEventArgs);
            }
        }

        [DataMember]
        public virtual int EnteredByStaffID
        {
            get => _enteredByStaffID;
            set
            {
                if (_enteredByStaffID == value)
                    return;

                _enteredByStaffID = value;
                NotifyPropertyChanged(_enteredByStaffIDEventArgs);
            }
        }

        [DataMember]
        public virtual string InternalNotes
        {
            get => _internalNotes;
            set
            {
                if (_internalNotes == value)
                    return;

                _internalNotes = value;
                NotifyPropertyChanged(_internalNotesEventArgs);
            }
        }

        [DataMember]
        public virtual List<DOResource> Documents
        {
            get => _documents;
            set
            {
                // The guard compares list references. A different list with the same items still
                // notifies, while Add or Remove on the current list changes the contents without
                // any notification. The same holds for TransactionLines.
                if (_documents == value)
                    return;

                _documents = value;
                NotifyPropertyChanged(_documentsEventArgs);
            }
        }

        /// <summary>
        /// True only when PostedDate is later than GlobalConstants.MinimumDate. TransactionDate is
        /// not read here, and a PostedDate equal to MinimumDate counts as not posted.
        /// </summary>
        public virtual bool IsPosted => PostedDate > GlobalConstants.MinimumDate;
        #endregion

        /// <summary>
        /// Setting the location object does not touch LocationFromID, and setting the ID does not
        /// touch this object, so the two can disagree until the caller aligns them.
        /// LocationToObject and the two address objects behave the same way with their IDs.
        /// </summary>
        [DataMember]
        public virtual DOProductLocation LocationFromObject
        {
            get => _locationFromObject;
            set
            {
                if (_locationFromObject == value)
                    return;

                _locationFromObject = value;
                NotifyPropertyChanged(_locationFromObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOProductLocation LocationToObject
        {
            get => _locationToObject;
            set
            {
                if (_locationToObject == value)
                    return;

                _locationToObject = value;
                NotifyPropertyChanged(_locationToObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOStaffMember SoldByStaffMemberObject
        {
            get => _soldByStaffMemberObject;
            set
            {
                if (_soldByStaffMemberObject == value)
                    return;

                _soldByStaffMemberObject = value;
                // Keeps SoldByStaffID in step with the assigned staff member. For example, a
                // member with StaffMemberID 17 sets the ID to 17, and null sets it to 0. The ID's
                // own notification fires before this property's notification. SoldByStaffResult
                // and DisplayName are left as they were.
                if (_soldByStaffMemberObject != null)
                    SoldByStaffID = _soldByStaffMemberObject.StaffMemberID;
                else
                    SoldByStaffID = 0;

                NotifyPropertyChanged(_soldByStaffMemberObjectEventArgs);
            }
        }

        /// <summary>
        /// This setter and SoldByStaffMemberObject both write SoldByStaffID, and neither updates
        /// the other object, so the last one assigned wins. If DataContractSerializer reads these
        /// members in its default alphabetical order (DisplayName, then SoldByStaffID,
        /// SoldByStaffMemberObject, SoldByStaffResult), a non-null result is applied last. It
        /// overwrites both the serialized ID and the serialized DisplayName.
        /// </summary>
        [DataMember]
        public virtual DOStaffResult SoldByStaffResult
        {
            get => _soldByStaffResult;
            set
            {
                if (_soldByStaffResult == value)
                    return;

                _soldByStaffResult = value;
                // A non-null result sets both the ID and a "First Last" display name. For example,
                // FirstName "Ann" and LastName "Lee" give "Ann Lee". String concatenation treats a
                // null name part as empty, so a null FirstName gives " Lee". Assigning null resets
                // only the ID to 0 and leaves DisplayName holding the last name built.
                if (_soldByStaffResult != null)
                {
                    SoldByStaffID = _soldByStaffResult.StaffMemberID;
                    // Here value refers to the same object just stored in _soldByStaffResult, so
                    // reading it from either place gives the same names.
                    DisplayName = value.FirstName + " " + value.LastName;
                }
                else
                    SoldByStaffID = 0;

                NotifyPropertyChanged(_soldByStaffResultEventArgs);
            }
        }

        /// <summary>
        /// This is a plain stored string that can be set directly. SoldByStaffResult also
        /// overwrites it whenever a non-null result is assigned, so a name set here earlier is
        /// replaced.
        /// </summary>
        [DataMember]
        public virtual string DisplayName
        {
            get => _displayName;
            set
            {
                if (_displayName == value)
                    return;

                _displayName = value;
                NotifyPropertyChanged(_displayNameEventArgs);
            }
        }

        /// <summary>
        /// The address object is stored without deriving LocationFromAddressID from it. Code that
        /// needs the ID reads LocationFromAddressID, which is set separately.
        /// </summary>
        [DataMember]
        public virtual DOContactDetail LocationFromAddressObject
        {
            get => _locationFromAddressObject;
            set
            {
                if (_locationFromAddressObject == value)
                    return;

                _locationFromAddressObject = value;
                NotifyPropertyChanged(_locationFromAddressObjectEventArgs);
            }
        }

        [DataMember]
        public virtual DOContactDetail LocationToAddressObject
        {
            get => _locationToAddressObject;
            set
            {
                if (_locationToAddressObject == value)
                    return;

                _locationToAddressObject = value;
                NotifyPropertyChanged(_locationToAddressObjectEventArgs);
            }
        }

        /// <summary>
        /// This starts null on a new instance, unlike Documents, so callers test for null before
        /// enumerating or adding lines.
        /// </summary>
        [DataMember]
        public virtual List<DOProductTransactionLine> TransactionLines
        {
            get => _transactionLines;
            set
            {
                if (_transactionLines == value)
                    return;

                _transactionLines = value;
                NotifyPropertyChanged(_transactionLinesEventArgs);
            }
        }
    }
}
