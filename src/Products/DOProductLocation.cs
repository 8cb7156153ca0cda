/*
 * Holds a product location's data as a serializable, observable record: its ID, description, staff
 * member, three general-ledger account IDs with matching account objects, a contact detail, a
 * packing-slip email flag and its list of bins. Each setter ignores an assignment equal to the
 * stored value; otherwise it stores the value and calls NotifyPropertyChanged from DOBase with
 * event args built once per type. The three account object setters also write the matching ID
 * field, so assigning an object decides the ID. Assigning an ID leaves the object untouched, so
 * after that the two can name different accounts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
    [DataContract]
    public class DOProductLocation : DOBase
    {
        #region PropertyDeclaration
        private int _productLocationID;
        /// <summary>
        /// Static args are created once, when the type is first used, and shared by all instances.
        /// Every change notification for ProductLocationID reuses them instead of building new
        /// args; each field below is paired with its args in the same way.
        /// </summary>
        public static readonly PropertyChangedEventArgs _productLocationIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.ProductLocationID);


        private string _description;
        public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.Description);


        private int _staffMemberID;
        public static readonly PropertyChangedEventArgs _staffMemberIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.StaffMemberID);


        private int _salesAccountID;
        public static readonly PropertyChangedEventArgs _salesAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.SalesAccountID);


        private int _purchasesAccountID;
        public static readonly PropertyChangedEventArgs _purchasesAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.PurchasesAccountID);


        private int _closingStockAccountID;
        public static readonly PropertyChangedEventArgs _closingStockAccountIDEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.ClosingStockAccountID);


        private bool _emailPackingSlip;
        public static readonly PropertyChangedEventArgs _emailPackingSlipEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.EmailPackingSlip);


        private DOContactDetail _addressDetail;
        public static readonly PropertyChangedEventArgs _addressDetailEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.AddressDetail);


        private Financials.DOFinAccountGL _salesAccountObject;
        public static readonly PropertyChangedEventArgs _salesAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.SalesAccountObject);


        private Financials.DOFinAccountGL _purchasesAccountObject;
        public static readonly PropertyChangedEventArgs _purchasesAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.PurchaseAccountObject);


        private Financials.DOFinAccountGL _closingStockAccountObject;
        public static readonly PropertyChangedEventArgs _closingStockAccountObjectEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.ClosingStockAccountObject);


        /// <summary>
        /// The bins' own ProductLocationID values are not checked against this location's
        /// ProductLocationID here.
        /// </summary>
        private List<DOProductLocationBin> _binLocations;
        public static readonly PropertyChangedEventArgs _binLocationsEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.BinLocations);


        private Staff.DOStaffMember _staffMember;
        public static readonly PropertyChangedEventArgs _staffMemberEventArgs = InfObservableHelper.CreateArgs<DOProductLocation>(x => x.StaffMember);



        #endregion

        #region PropertyDefinition
        [DataMember]
        public virtual int ProductLocationID
        {
            get { return _productLocationID; }
            set
            {
                // Equal values return before the field is written, so assigning the current ID
                // again raises no event; a new instance starts at 0.
                if (_productLocationID == value)
                    return;

                _productLocationID = value;
                NotifyPropertyChanged(_productLocationIDEventArgs);
            }
        }

        [DataMember]
        public virtual string Description
        {
            get { return _description; }
            set
            {
                // Strings compare by content, so a different string instance with the same text,
                // or null when already null, raises no event.
                if (_description == value)
                    return;

                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }

        [DataMember]
        public virtual int StaffMemberID
        {
            get { return _staffMemberID; }
            set
            {
                if (_staffMemberID == value)
                    return;

                _staffMemberID = value;
                NotifyPropertyChanged(_staffMemberIDEventArgs);
            }
        }

        [DataMember]
        public virtual int SalesAccountID
        {
            get { return _salesAccountID; }
            set
            {
                // Setting SalesAccountID directly leaves SalesAccountObject unchanged, so the two
                // can name different accounts until the object is assigned again.
                if (_salesAccountID == value)
                    return;

                _salesAccountID = value;
                NotifyPropertyChanged(_salesAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual int PurchasesAccountID
        {
            get { return _purchasesAccountID; }
            set
            {
                if (_purchasesAccountID == value)
                    return;

                _purchasesAccountID = value;
                NotifyPropertyChanged(_purchasesAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual int ClosingStockAccountID
        {
            get { return _closingStockAccountID; }
            set
            {
                if (_closingStockAccountID == value)
                    return;

                _closingStockAccountID = value;
                NotifyPropertyChanged(_closingStockAccountIDEventArgs);
            }
        }

        [DataMember]
        public virtual bool EmailPackingSlip
        {
            get { return _emailPackingSlip; }
            set
            {
                if (_emailPackingSlip == value)
                    return;

                _emailPackingSlip = value;
                NotifyPropertyChanged(_emailPackingSlipEventArgs);
            }
        }

        /// <summary>
        /// Gets or sets the AddressDetail
        /// </summary>
        [DataMember]
        public virtual DOContactDetail AddressDetail
        {
            get { return _addressDetail; }
            set
            {
                if (_addressDetail == value)
                    return;

                _addressDetail = value;
                NotifyPropertyChanged(_addressDetailEventArgs);
            }
        }

        [DataMember]
        public virtual Financials.DOFinAccountGL SalesAccountObject
        {
            get { return _salesAccountObject; }
            set
            {
                // Assigning the same object again returns early. If SalesAccountID was changed on
                // its own since then, it keeps that value.
                if (_salesAccountObject == value)
                    return;

                _salesAccountObject = value;
                // The ID is written to the field rather than through SalesAccountID, so only the
                // SalesAccountObject change is announced. For example, an account with AccountID
                // 42 makes SalesAccountID return 42, and null resets it to 0.
                if (_salesAccountObject != null)
                    _salesAccountID = _salesAccountObject.AccountID;
                else
                    _salesAccountID = 0;

                NotifyPropertyChanged(_salesAccountObjectEventArgs);
            }
        }

        /// <summary>
        /// This property is named PurchaseAccountObject, while its field and ID property use
        /// Purchases. Its event args are built from this property, and it keeps PurchasesAccountID
        /// in step the same way SalesAccountObject does for its ID.
        /// </summary>
        [DataMember]
        public virtual Financials.DOFinAccountGL PurchaseAccountObject
        {
            get { return _purchasesAccountObject; }
            set
            {
                if (_purchasesAccountObject == value)
                    return;

                _purchasesAccountObject = value;
                if (_purchasesAccountObject != null)
                    _purchasesAccountID = _purchasesAccountObject.AccountID;
                else
                    _purchasesAccountID = 0;

                NotifyPropertyChanged(_purchasesAccountObjectEventArgs);
            }
        }

        [DataMember]
        public virtual Financials.DOFinAccountGL ClosingStockAccountObject
        {
            get { return _closingStockAccountObject; }
            set
            {
                if (_closingStockAccountObject == value)
                    return;

                _closingStockAccountObject = value;
                // Clearing the object with null sets ClosingStockAccountID to 0, the same value an
                // ID that was never set holds.
                if (_closingStockAccountObject != null)
                    _closingStockAccountID = _closingStockAccountObject.AccountID;
                else
                    _closingStockAccountID = 0;

                NotifyPropertyChanged(_closingStockAccountObjectEventArgs);
            }
        }

        [DataMember]
        public virtual List<DOProductLocationBin> BinLocations
        {
            get { return _binLocations; }
            set
            {
                // Lists compare by reference, so adding or removing bins in the current list
                // raises no event; only assigning a different list instance, or null, does. The
                // list is null until assigned.
                if (_binLocations == value)
                    return;

                _binLocations = value;
                NotifyPropertyChanged(_binLocationsEventArgs);
            }
        }

        /// <summary>
        /// Unlike the account objects, this setter does not update StaffMemberID, so the object and
        /// the ID are kept in step only by whoever assigns them.
        /// </summary>
        [DataMember]
        public virtual Staff.DOStaffMember StaffMember
        {
            get { return _staffMember; }
            set
            {
                if (_staffMember == value)
                    return;

                _staffMember = value;
                NotifyPropertyChanged(_staffMemberEventArgs);
            }
        }
        #endregion
    }
}
