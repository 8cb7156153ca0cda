/*
 * Carries one note, a title and data text, attached to a record identified by Entity plus
 * EntityID, with permission flags and a dirty marker. Each property skips equal values and
 * otherwise raises PropertyChanged through NotifyPropertyChanged with a static args instance built
 * once per property. All members are data contract members, so the flags travel with the note when
 * it is serialized.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
	[DataContract]
	public class DONoteValue : DOBase
	{
		public static readonly PropertyChangedEventArgs _noteValueIDEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.NoteValueID);
		private int _noteValueID;
		[DataMember]
		public virtual int NoteValueID
		{
			get { return _noteValueID; }
			set
			{
				if (_noteValueID == value)
					return;

				_noteValueID = value;
				NotifyPropertyChanged(_noteValueIDEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _entityIDEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.EntityID);
		private int _entityID;
		[DataMember]
		public virtual int EntityID
		{
			get { return _entityID; }
			set
			{
				if (_entityID == value)
					return;

				_entityID = value;
				NotifyPropertyChanged(_entityIDEventArgs);
			}
		}

		/// <summary>
		/// _moduleEventArgs is built from the Entity selector and is the args object that Entity's
		/// setter raises.
		/// </summary>
		public static readonly PropertyChangedEventArgs _moduleEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.Entity);
		private MellelixEntity _entity;
		[DataMember]
		public virtual MellelixEntity Entity
		{
			get { return _entity; }
			set
			{
				if (_entity == value)
					return;

				_entity = value;
				NotifyPropertyChanged(_moduleEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _titleEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.Title);
		private string _title;
		[DataMember]
		public virtual string Title
		{
			get { return _title; }
			set
			{
				// String equality here compares by value, so assigning equal text held in a
				// different string instance raises no event; null and empty still count as
				// different.
				if (_title == value)
					return;

				_title = value;
				NotifyPropertyChanged(_titleEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _dataEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.Data);
		private string _data;
		[DataMember]
		public virtual string Data
		{
			get { return _data; }
			set
			{
				if (_data == value)
					return;

				_data = value;
				NotifyPropertyChanged(_dataEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _canDeleteEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.CanDelete);
		private bool _canDelete;
		[DataMember]
		public virtual bool CanDelete
		{
			get { return _canDelete; }
			set
			{
				if (_canDelete == value)
					return;

				_canDelete = value;
				NotifyPropertyChanged(_canDeleteEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _canEditEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.CanEdit);
		private bool _canEdit;		
		[DataMember]
		public virtual bool CanEdit
		{
			get { return _canEdit; }
			set
			{
				if (_canEdit == value)
					return;

				_canEdit = value;
				NotifyPropertyChanged(_canEditEventArgs);
			}
		}

		public static readonly PropertyChangedEventArgs _isDirtyEventArgs = InfObservableHelper.CreateArgs<DONoteValue>(x => x.IsDirty);
		private bool _isDirty;
		/// <summary>
		/// IsDirty is a stored flag only: none of the other setters here change it, so code that
		/// edits Title or Data must set it separately.
		/// </summary>
		[DataMember]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
			set
			{
				if (_isDirty == value)
					return;

				_isDirty = value;
				NotifyPropertyChanged(_isDirtyEventArgs);
			}
		}
	}
}
