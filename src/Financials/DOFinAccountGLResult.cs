/*
 * Adds to the general-ledger account data object the fields a result view shows: a bank account
 * link, a tax group name, display text for the year-end and closing accounts, and a marker image.
 * Each stored property compares the new value with the old one first, and raises a change
 * notification only when the value differs. It uses one cached PropertyChangedEventArgs per
 * property so it does not rebuild the expression on every change. HasBankAccount, ShowImage and
 * ImagePath are computed on each read from BankAccountID or from the base class's FinObjectType
 * and TotalingAddToAccounts.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using Mellelix.CommonUtilities;

namespace Mellelix.DataObjects.Financials
{
    [DataContract]
    public class DOFinAccountGLResult : DOFinAccountGL
    {

        public DOFinAccountGLResult()
        { }


        #region members
        private int _bankAccountID;
        /// <summary>
        /// Built once per type from the property expression and reused by the setter below.
        /// </summary>
        public static readonly PropertyChangedEventArgs _bankAccountIDEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.BankAccountID);
        [DataMember]
        public virtual int BankAccountID
        {
            get { return _bankAccountID; }
            set
            {
                // Skipping equal values stops repeated assignments from raising notifications that
                // would refresh bound views for no change.
                if (_bankAccountID == value) return;
                _bankAccountID = value;
                NotifyPropertyChanged(_bankAccountIDEventArgs);
            }
        }

        private bool _hasBankAccount;
        public static readonly PropertyChangedEventArgs _hasBankAccountEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.HasBankAccount);
        [DataMember]
        public virtual bool HasBankAccount
        {
            get
            {
                // The getter rewrites the backing field from BankAccountID on every read, so a
                // value stored by the setter lasts only until the next read. An ID of 0 or any
                // negative ID reads as false, and 7 reads as true.
                if (_bankAccountID > 0)
                    _hasBankAccount = true;
                else
                    _hasBankAccount = false;

                return _hasBankAccount;
            }
            set
            {
                if (_hasBankAccount == value) return;
                _hasBankAccount = value;
                // Raises the notification for the value just assigned, even though the next read
                // is derived again from BankAccountID.
                NotifyPropertyChanged(_hasBankAccountEventArgs);
            }
        }

        private string _taxGroupName;
        public static readonly PropertyChangedEventArgs _taxGroupNameEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.TaxGroupName);
        [DataMember]
        public virtual string TaxGroupName
        {
            get { return _taxGroupName; }
            set
            {
                if (_taxGroupName == value) return;
                _taxGroupName = value;
                NotifyPropertyChanged(_taxGroupNameEventArgs);
            }
        }

        private string _yearEndAccountDisplay;
        public static readonly PropertyChangedEventArgs _yearEndAccountDisplayEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.YearEndAccountDisplay);
        [DataMember]
        public virtual string YearEndAccountDisplay
        {
            get { return _yearEndAccountDisplay; }
            set
            {
                if (_yearEndAccountDisplay == value) return;
                _yearEndAccountDisplay = value;
                NotifyPropertyChanged(_yearEndAccountDisplayEventArgs);
            }
        }

        private string _closingInvAccountDisplay;
        public static readonly PropertyChangedEventArgs _closingInvAccountDisplayEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.ClosingInvAccountDisplay);
        [DataMember]
        public virtual string ClosingInvAccountDisplay
        {
            get { return _closingInvAccountDisplay; }
            set
            {
                if (_closingInvAccountDisplay == value) return;
                _closingInvAccountDisplay = value;
                NotifyPropertyChanged(_closingInvAccountDisplayEventArgs);
            }
        }

        public static readonly PropertyChangedEventArgs _showImageEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.ShowImage);
        public bool ShowImage
        {
            // Has no setter, so its value always follows FinObjectType and TotalingAddToAccounts
            // at the time of the read.
            get
            {
                //Only show an 'x' if it is a detail account (otherwise nothing added = proper)
                if (FinObjectType == null)
                {
                    return false;
                }
                else
                {
                    // True only for an account whose type is not DisplayTotal and which adds into
                    // no totaling account. A detail account with an empty TotalingAddToAccounts
                    // gives true; the same account with one totaling target gives false.
                    return ((FinObjectType.Member != (int)Mellelix.CommonUtilities.FinancialObjectType.DisplayTotal) && (TotalingAddToAccounts.Count <= 0));
                }

            }
        }

        private string _imagePath;
        public static readonly PropertyChangedEventArgs _imagePathEventArgs = InfObservableHelper.CreateArgs<DOFinAccountGLResult>(x => x.ImagePath);
        public string ImagePath
        {
            // The read ignores _imagePath and returns either the fixed image path when ShowImage
            // is true or null, so anything assigned through the setter never comes back from the
            // getter.
            get
            {
                //Only show an 'x' if it is a detail account (otherwise nothing added = proper)
                if (ShowImage)
                    return "/Resources/Images/Financials/NoAddition.png";
                else
                    return null;
            }
            set
            {
                if (_imagePath == value) return;
                _imagePath = value;
                NotifyPropertyChanged(_imagePathEventArgs);
            }
        }

        #endregion
    }
}
