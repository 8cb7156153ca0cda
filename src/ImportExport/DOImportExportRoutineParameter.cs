/*
 * Links an import/export routine to a parameter. It carries its own ID, the routine's ID and the
 * DOImportExportParameter object itself, and all three are serialized. Each setter compares,
 * stores and notifies using cached event arguments.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.ImportExport
{
	[DataContract]
	public class DOImportExportRoutineParameter : DOParameterBase
	{
		int _importExportRoutineParameterID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _importExportRoutineParameterIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineParameter>(x => x.ImportExportRoutineParameterID);

		[DataMember]
		public virtual int ImportExportRoutineParameterID
		{
			get { return this._importExportRoutineParameterID; }
			set
			{
				if (this._importExportRoutineParameterID == value) return;
				this._importExportRoutineParameterID = value;
				this.NotifyPropertyChanged(_importExportRoutineParameterIDEventArgs);
			}
		}
		int _importExportRoutineID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _importExportRoutineIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineParameter>(x => x.ImportExportRoutineID);

		[DataMember]
		public virtual int ImportExportRoutineID
		{
			get { return this._importExportRoutineID; }
			set
			{
				if (this._importExportRoutineID == value) return;
				this._importExportRoutineID = value;
				this.NotifyPropertyChanged(_importExportRoutineIDEventArgs);
			}
		}
		DOImportExportParameter _importExportParameter;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _importExportParameterEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineParameter>(x => x.ImportExportParameter);

		/// <summary>
		/// The nested parameter is serialized along with this object because it is a DataMember,
		/// which works because DOImportExportParameter is itself marked as a DataContract.
		/// </summary>
		[DataMember]
		public virtual DOImportExportParameter ImportExportParameter
		{
			get { return this._importExportParameter; }
			set
			{
				// Reference comparison: replacing it with a different instance holding the same
				// values still notifies, while changing properties on the current instance raises
				// only that instance's own events, not this one's.
				if (this._importExportParameter == value) return;
				this._importExportParameter = value;
				this.NotifyPropertyChanged(_importExportParameterEventArgs);
			}
		}
	}
}
