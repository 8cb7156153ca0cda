/*
 * Describes an import/export parameter by adding a routine data type to the inherited parameter
 * base; that property is serialized and raises change notifications like the other setters.
 * AllowDuplicates is fixed at false and discards any assignment, and UniqueID returns the
 * inherited ParameterID; neither is serialized.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using Mellelix.DataObjects.Interfaces;

namespace Mellelix.DataObjects.ImportExport
{
	[DataContract]
	public class DOImportExportParameter : DOParameterBase, IDODragDrop
	{
		public DOImportExportParameter()
		{}

		int _routineDataTypeID;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _routineDataTypeIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportParameter>(x => x.RoutineDataTypeID);
		[DataMember]
		public virtual int RoutineDataTypeID
		{
			get { return this._routineDataTypeID; }
			set
			{
				if(this._routineDataTypeID == value) return;
				this._routineDataTypeID = value;
				this.NotifyPropertyChanged(_routineDataTypeIDEventArgs);
			}
		}
		public virtual bool AllowDuplicates
		{
			get { return false; }
			set { }
		}
		public virtual int UniqueID { get { return this.ParameterID; } }
	}
}
