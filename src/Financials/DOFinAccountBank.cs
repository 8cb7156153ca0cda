/*
 * Holds the bank-specific details of a financial account as a serializable, change-notifying data
 * object. Almost every setter compares the incoming value with its backing field, stores it only
 * when it differs, and then hands a cached PropertyChangedEventArgs to the base class's
 * NotifyPropertyChanged. CreditCardNumber reshapes its value: both its getter and its setter force
 * it to exactly four characters, zero-padding short input and keeping only the last four of long
 * input. Assigning a non-null BankAccountType lookup also copies that lookup's Member into the
 * BankAccountTypeID backing field, so the enum and the lookup object stay aligned.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

#pragma warning disable 436
namespace Mellelix.DataObjects.Financials
{
    /// <summary>
    /// Only the members marked DataMember take part in data-contract serialization; the static args
    /// fields and private backing fields are not written out.
    /// </summary>
    [DataContract]
    public class DOFinAccountBank : DOBase
    {
        private int _accountID;

        /// <summary>
        ///   Used by Observable arg passing
        /// </summary>
        public static readonly PropertyChangedEventArgs _accountIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.AccountID);

        /// <summary>
        /// Backing field for BankAccountTypeID; the BankAccountType setter also writes it directly,
        /// bypassing that property's own change notification.
        /// </summary>
        private BankAccountType _bankAccountTypeID;

        /// <summary>
        /// Each args instance is built once per type and kept in a static field, so every setter
        /// passes the same object instead of creating a new one on each change.
        /// </summary>
        public static readonly PropertyChangedEventArgs _bankAccountTypeIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.BankAccountTypeID);

        private int _countryID;
        public static readonly PropertyChangedEventArgs _countryIDEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.CountryID);

        private string _bankAccountNumber;
        public static readonly PropertyChangedEventArgs _bankAccountNumberEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.BankAccountNumber);

        private string _creditCardNumber;
        public static readonly PropertyChangedEventArgs _creditCardNumberEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.CreditCardNumber);

        private string _creditCardName;
        public static readonly PropertyChangedEventArgs _creditCardNameEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.CreditCardName);

        private int _nextChequeNumber;
        public static readonly PropertyChangedEventArgs _nextChequeNumberEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.NextChequeNumber);

        private double _openingBankRecBal;
        public static readonly PropertyChangedEventArgs _openingBankRecBalEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.OpeningBankRecBal);

        private string _dDirectDebitAuthNumber;
        public static readonly PropertyChangedEventArgs _dDirectDebitAuthNumberEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.DirectDebitAuthNumber);

        private DateTime _lastStatementDate;
        public static readonly PropertyChangedEventArgs _lastStatementDateEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.LastStatementDate);

        private DateTime _lastImportedTranDate;
        public static readonly PropertyChangedEventArgs _lastImportedTranDateEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.LastImportedTranDate);

        /// <summary>
        /// Backing field exposed through SmallImage.
        /// </summary>
        private byte[] _smallImages;
        public static readonly PropertyChangedEventArgs _smallImagesEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.SmallImage);

        /// <summary>
        /// Lookup object whose Member value feeds _bankAccountTypeID when assigned.
        /// </summary>
        private DOLookupInternal _bankAccountType;
        public static readonly PropertyChangedEventArgs _bankAccountTypeEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.BankAccountType);

        private DOCountry _country;
        public static readonly PropertyChangedEventArgs _countryEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.Country);

        /// <summary>
        /// Reference to a general-ledger account object; it is stored independently of AccountID.
        /// </summary>
        private DOFinAccountGL _glAccount;
        public static readonly PropertyChangedEventArgs _glAccountEventArgs =
            InfObservableHelper.CreateArgs<DOFinAccountBank>(x => x.GLAccount);

        ///<summary>Property for AccountID</summary>
        [DataMember]
        public virtual int AccountID
        {
            get { return _accountID; }
            set
            {
                // Returning early on an equal value means listeners hear only real changes; the
                // same guard is used in each setter below.
                if (_accountID == value) return;
                _accountID = value;
                NotifyPropertyChanged(_accountIDEventArgs);
            } // set
        }

        ///<summary>Property for BankAccountTypeID</summary>
        [DataMember]
        public virtual BankAccountType BankAccountTypeID
        {
            get { return _bankAccountTypeID; }
            set
            {
                if (_bankAccountTypeID == value) return;
                _bankAccountTypeID = value;
                NotifyPropertyChanged(_bankAccountTypeIDEventArgs);
            } // set
        }

        ///<summary>Property for CountryID</summary>
        [DataMember]
        public virtual int CountryID
        {
            get { return _countryID; }
            set
            {
                if (_countryID == value) return;
                _countryID = value;
                NotifyPropertyChanged(_countryIDEventArgs);
            } // set
        }

        ///<summary>Property for BankAccountNumber</summary>
        [DataMember]
        public virtual string BankAccountNumber
        {
            get { return _bankAccountNumber; }
            set
            {
                // String == compares contents in C#, so assigning an equal but separate string
                // instance raises no notification.
                if (_bankAccountNumber == value) return;
                _bankAccountNumber = value;
                NotifyPropertyChanged(_bankAccountNumberEventArgs);
            } // set
        }

        ///<summary>Property for CreditCardNumber</summary>
        [DataMember]
        public virtual string CreditCardNumber
        {
            get
            {
                // Reading normalises the stored value in place: null, empty or whitespace-only
                // becomes "0000".
                if (string.IsNullOrWhiteSpace(_creditCardNumber))
                {
                    _creditCardNumber = "0000";
                }

                // A short value is zero-padded on the left, so "12" becomes "0012".
                if (_creditCardNumber.Length < 4)
                {
                    _creditCardNumber = _creditCardNumber.PadLeft(4, '0');
                }

                // A long value keeps only its last four characters, so "123456" becomes "3456".
                if (_creditCardNumber.Length > 4)
                {
                    _creditCardNumber = _creditCardNumber.Substring(_creditCardNumber.Length - 4);
                }
                // The normalised value is written back to the field without a notification, so
                // later reads and serialization see the four-character form.
                return _creditCardNumber;
            } // get
            set
            {
                // Incoming values get the same shaping as the getter, so "7" is stored as "0007"
                // and "987654" as "7654".
                value = value.PadLeft(4, '0');
                value = value.Substring(value.Length - 4);
                // The comparison runs after shaping, so assigning "123456" while the field already
                // holds "3456" raises nothing.
                if (_creditCardNumber == value) return;
                _creditCardNumber = value;
                NotifyPropertyChanged(_creditCardNumberEventArgs);
            } // set
        }

        ///<summary>Property for CreditCardName</summary>
        [DataMember]
        public virtual string CreditCardName
        {
            get { return _creditCardName; }
            set
            {
                if (_creditCardName == value) return;
                _creditCardName = value;
                NotifyPropertyChanged(_creditCardNameEventArgs);
            } // set
        }

        ///<summary>Property for NextChequeNumber</summary>
        [DataMember]
        public virtual int NextChequeNumber
        {
            get { return _nextChequeNumber; }
            set
            {
                if (_nextChequeNumber == value) return;
                _nextChequeNumber = value;
                NotifyPropertyChanged(_nextChequeNumberEventArgs);
            } // set
        }

        ///<summary>Property for OpeningBankRecBal</summary>
        [DataMember]
        public virtual double OpeningBankRecBal
        {
            get { return _openingBankRecBal; }
            set
            {
                // Double equality is exact; NaN never equals itself, so assigning NaN notifies
                // every time.
                if (_openingBankRecBal == value) return;
                _openingBankRecBal = value;
                NotifyPropertyChanged(_openingBankRecBalEventArgs);
            } // set
        }

        ///<summary>Property for DirectDebitAuthNumber</summary>
        [DataMember]
        public virtual string DirectDebitAuthNumber
        {
            get { return _dDirectDebitAuthNumber; }
            set
            {
                if (_dDirectDebitAuthNumber == value) return;
                _dDirectDebitAuthNumber = value;
                NotifyPropertyChanged(_dDirectDebitAuthNumberEventArgs);
            } // set
        }

        ///<summary>Property for LastStatementDate</summary>
        [DataMember]
        public virtual DateTime LastStatementDate
        {
            get { return _lastStatementDate; }
            set
            {
                // DateTime equality compares only ticks and ignores Kind, so changing just the
                // Kind of an equal instant raises no notification.
                if (_lastStatementDate == value) return;
                _lastStatementDate = value;
                NotifyPropertyChanged(_lastStatementDateEventArgs);
            } // set
        }

        ///<summary>Property for LastImportedTranDate</summary>
        [DataMember]
        public virtual DateTime LastImportedTranDate
        {
            get { return _lastImportedTranDate; }
            set
            {
                if (_lastImportedTranDate == value) return;
                _lastImportedTranDate = value;
                NotifyPropertyChanged(_lastImportedTranDateEventArgs);
            } // set
        }

        ///<summary>Property for SmallImage</summary>
        [DataMember]
        public virtual byte[] SmallImage
        {
            get { return _smallImages; }
            set
            {
                // Arrays compare by reference here, so a different array with identical bytes
                // still counts as a change, while editing the bytes of the current array in place
                // does not.
                if (_smallImages == value) return;
                _smallImages = value;
                NotifyPropertyChanged(_smallImagesEventArgs);
            } // set
        }

        ///<summary>Property for BankAccountType</summary>
        [DataMember]
        public virtual DOLookupInternal BankAccountType
        {
            get { return _bankAccountType; }
            set
            {
                if (_bankAccountType == value) return;
                _bankAccountType = value;
                // Assigning null clears the lookup but leaves the previous BankAccountTypeID in
                // place.
                if (_bankAccountType != null)
                {
                    // The lookup's Member is cast to the enum and written to the field directly,
                    // so only the BankAccountType change is announced, not BankAccountTypeID.
                    _bankAccountTypeID = (BankAccountType) _bankAccountType.Member;
                }
                NotifyPropertyChanged(_bankAccountTypeEventArgs);
            } // set
        }

        ///<summary>Property for Country</summary>
        [DataMember]
        public virtual DOCountry Country
        {
            get { return _country; }
            set
            {
                // Unlike BankAccountType, setting Country leaves CountryID unchanged; the id and
                // the object are set separately.
                if (_country == value) return;
                _country = value;
                NotifyPropertyChanged(_countryEventArgs);
            } // set
        }

        ///<summary>Property for GLAccount</summary>
        [DataMember]
        public virtual DOFinAccountGL GLAccount
        {
            get { return _glAccount; }
            set
            {
                // The comparison is by reference unless DOFinAccountGL overloads ==, so a
                // separately loaded copy of the same account still triggers a notification.
                if (_glAccount == value) return;
                _glAccount = value;
                NotifyPropertyChanged(_glAccountEventArgs);
            } // set
        }
    }
}
