/*
 * Models a journal batch as a serialisable data object whose property setters store a new value
 * and call the inherited NotifyPropertyChanged only when it differs from the current one, passing
 * args built once per class. DailyJournalsBalance is the only logic: it groups the given journals
 * by calendar day and reports whether each day's debits and credits agree, leaving out journals on
 * hold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials {
	[DataContract]
	public class DOFinJournalBatch : DOBase {
		/// <summary>
		/// Int32 and String setters compare values with !=, so assigning the current ID or an
		/// identical string raises no notification.
		/// </summary>
		[DataMember]
		public virtual Int32 FinJournalBatchID {
			get { return _finJournalBatchID; }
			set {
				if (_finJournalBatchID != value) {
					_finJournalBatchID = value;
					NotifyPropertyChanged(_finJournalBatchIDEventArgs);
				}
			}
		}
		private Int32 _finJournalBatchID;
		public static readonly PropertyChangedEventArgs _finJournalBatchIDEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.FinJournalBatchID);

		[DataMember]
		public virtual String BatchCode {
			get { return _batchCode; }
			set {
				if (_batchCode != value) {
					_batchCode = value;
					NotifyPropertyChanged(_batchCodeEventArgs);
				}
			}
		}
		private String _batchCode;
		public static readonly PropertyChangedEventArgs _batchCodeEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.BatchCode);

		[DataMember]
		public virtual String Description {
			get { return _description; }
			set {
				if (_description != value) {
					_description = value;
					NotifyPropertyChanged(_descriptionEventArgs);
				}
			}
		}
		private String _description;
		public static readonly PropertyChangedEventArgs _descriptionEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.Description);

		/// <summary>
		/// Compared by reference, so an equal but distinct object still counts as a change.
		/// </summary>
		[DataMember]
		public virtual DOLookupExternal Branch {
			get { return _branch; }
			set {
				if (_branch != value) {
					_branch = value;
					NotifyPropertyChanged(_branchEventArgs);
				}
			}
		}
		private DOLookupExternal _branch;
		public static readonly PropertyChangedEventArgs _branchEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.Branch);

		[DataMember]
		public virtual Double Debit {
			get { return _debit; }
			set {
				if (_debit != value) {
					_debit = value;
					NotifyPropertyChanged(_debitEventArgs);
				}
			}
		}
		private Double _debit;
		public static readonly PropertyChangedEventArgs _debitEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.Debit);

		[DataMember]
		public virtual Double Credit {
			get { return _credit; }
			set {
				if (_credit != value) {
					_credit = value;
					NotifyPropertyChanged(_creditEventArgs);
				}
			}
		}
		private Double _credit;
		public static readonly PropertyChangedEventArgs _creditEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.Credit);

		[DataMember]
		public virtual Boolean IsReverse {
			get { return _isReverse; }
			set {
				if (_isReverse != value) {
					_isReverse = value;
					NotifyPropertyChanged(_isReverseEventArgs);
				}
			}
		}
		private Boolean _isReverse;
		public static readonly PropertyChangedEventArgs _isReverseEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.IsReverse);

		[DataMember]
		public virtual Boolean IsRecurring {
			get { return _isRecurring; }
			set {
				if (_isRecurring != value) {
					_isRecurring = value;
					NotifyPropertyChanged(_isRecurringEventArgs);
				}
			}
		}
		private Boolean _isRecurring;
		public static readonly PropertyChangedEventArgs _isRecurringEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.IsRecurring);

		[DataMember]
		public virtual DateTime LastPostedDate {
			get { return _lastPostedDate; }
			set {
				if (_lastPostedDate != value) {
					_lastPostedDate = value;
					NotifyPropertyChanged(_lastPostedDateEventArgs);
				}
			}
		}
		private DateTime _lastPostedDate;
		public static readonly PropertyChangedEventArgs _lastPostedDateEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.LastPostedDate);

		/// <summary>
		/// Starts as an empty list; only replacing the list notifies, while adding or removing
		/// journals in it does not.
		/// </summary>
		[DataMember]
		public virtual List<DOFinJournal> Journals {
			get { return _journals; }
			set {
				if (_journals != value) {
					_journals = value;
					NotifyPropertyChanged(_journalsEventArgs);
				}
			}
		}
		private List<DOFinJournal> _journals = new List<DOFinJournal>();
		public static readonly PropertyChangedEventArgs _journalsEventArgs =
			InfObservableHelper.CreateArgs<DOFinJournalBatch>(x => x.Journals);

		/// <summary>
		/// Reads the list it is passed, not Journals, and stops at the first day out of balance;
		/// unsorted input only repeats checks, so days A, B, A checks A twice with the same
		/// outcome.
		/// </summary>
		public virtual Boolean DailyJournalsBalance(List<DOFinJournal> journals) {
			DateTime dateCheck = CommonUtilities.GlobalConstants.MinimumDate;
			Double dailyDebitTotal, dailyCreditTotal;

			foreach (DOFinJournal journal in journals) {
				// Getting a new Date.
				if (dateCheck.Date != journal.TransactionDate.Date) {
					// Keeps the time part, but every comparison uses .Date, so journals at
					// different times on one day share a single check.
					dateCheck = journal.TransactionDate;

					// Totals restart for each day so one day's surplus can't offset another day's
					// shortfall.
					dailyDebitTotal = 0;
					dailyCreditTotal = 0;

					// Check the Batch Balance for a day.
					foreach (DOFinJournal journal2 in journals)
						if (!journal2.IsOnHold)
							if (journal2.TransactionDate.Date == dateCheck.Date) {
								// A held journal can start a day's check yet adds nothing to it;
								// with day A at debit 100 and credit 0 plus a held credit of 100,
								// the day fails.
								dailyDebitTotal += journal2.Debit;
								dailyCreditTotal += journal2.Credit;
							}

					// The tolerance absorbs floating-point error from summing; debits of 0.1 and
					// 0.2 against a credit of 0.3 differ by about 5.6e-17 and still pass.
					if (Math.Abs(dailyDebitTotal - dailyCreditTotal) > 0.000001)
						return false;
				}
			}

			// Reached when every day balanced, and also for an empty list.
			return true;
		}
	}
}
