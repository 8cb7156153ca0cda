/*
 * Holds one transaction record as a serializable data object that raises change notifications. It
 * has separate Debit and Credit amounts, a timestamp, and free-text detail and notes. Each stored
 * property's setter returns early on an unchanged value; otherwise it stores the value and raises
 * NotifyPropertyChanged with that property's static event args. TransactionDatePortion is computed
 * from TransactionDate and has no field or setter of its own.
 */
using System;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.Linq.Expressions;

namespace Mellelix.DataObjects
{
	[DataContract]
	public class DOTransaction : DOBase
	{
		#region <datamambers>
		private int _transactionID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionIDEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.TransactionID);
		private int _auditNum;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _auditNumEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.AuditNum);
		private int _entityID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.EntityID);
		private DateTime _transactionDate;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _transactionDateEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.TransactionDate);
		private string _detail;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _detailEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.Detail);
		private string _notes;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _notesEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.Notes);
		private double _debit;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _debitEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.Debit);
		private double _credit;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _creditEventArgs = InfObservableHelper.CreateArgs<DOTransaction>(x => x.Credit);
		#endregion
		[DataMember]
		public virtual int TransactionID
		{
			get
			{
				return _transactionID;
			}

			set
			{
				if (_transactionID == value)
				{
					return;
				}

				_transactionID = value;
				NotifyPropertyChanged(_transactionIDEventArgs);
			}
		}

		[DataMember]
		public virtual int AuditNum
		{
			get
			{
				return _auditNum;
			}

			set
			{
				if (_auditNum == value)
				{
					return;
				}

				_auditNum = value;
				NotifyPropertyChanged(_auditNumEventArgs);
			}
		}

		[DataMember]
		public virtual int EntityID
		{
			get
			{
				return _entityID;
			}

			set
			{
				if (_entityID == value)
				{
					return;
				}

				_entityID = value;
				NotifyPropertyChanged(_entityIDEventArgs);
			}
		}

		[DataMember]
		public virtual DateTime TransactionDate
		{
			get
			{
				return _transactionDate;
			}

			set
			{
				// DateTime == compares ticks and ignores Kind, so assigning the same instant with
				// a different Kind returns here and keeps the old Kind.
				if (_transactionDate == value)
				{
					return;
				}

				_transactionDate = value;
				NotifyPropertyChanged(_transactionDateEventArgs);
			}
		}

		/// <summary>
		/// Has no DataMember, so it is left out of serialization, and setting TransactionDate
		/// raises a notification only under TransactionDate's name, not this one.
		/// </summary>
		public virtual DateTime TransactionDatePortion
		{
			get
			{
				// Drops the time of day but keeps Kind, so a timestamp of 14:30 becomes 00:00 of
				// the same day.
				return this.TransactionDate.Date;
			}
		}

		[DataMember]
		public virtual string Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				if (_detail == value)
				{
					return;
				}

				_detail = value;
				NotifyPropertyChanged(_detailEventArgs);
			}
		}

		[DataMember]
		public virtual string Notes
		{
			get
			{
				return _notes;
			}

			set
			{
				if (_notes == value)
				{
					return;
				}

				_notes = value;
				NotifyPropertyChanged(_notesEventArgs);
			}
		}

		[DataMember]
		public virtual double Debit
		{
			get
			{
				return _debit;
			}

			set
			{
				// Double == treats NaN as unequal to itself, so assigning NaN over NaN stores and
				// notifies again, while 0.0 and -0.0 count as equal and return here.
				if (_debit == value)
				{
					return;
				}

				_debit = value;
				NotifyPropertyChanged(_debitEventArgs);
			}
		}

		[DataMember]
		public virtual double Credit
		{
			get
			{
				return _credit;
			}

			set
			{
				// Uses the same comparison as Debit, and no code here ties Credit to Debit, so
				// both may be nonzero at once.
				if (_credit == value)
				{
					return;
				}

				_credit = value;
				NotifyPropertyChanged(_creditEventArgs);
			}
		}
	}
}
