/*
 * Defines a serializable, change-notifying record for an import/export routine: its identifiers,
 * the routine and file type, the data type (held both as an int and as a lookup object), a name, a
 * header flag, and the lists of available fields, chosen fields and parameters. Every property
 * setter follows one pattern: it compares the new value with the stored one, returns early when
 * they match, and otherwise stores the value and calls the inherited NotifyPropertyChanged with a
 * static event-args object built once for this type. Nothing runs between properties, so setting
 * one never changes another.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;
using System.Linq.Expressions;


namespace Mellelix.DataObjects.ImportExport
{
   /// <summary>
   /// Under DataContract rules only the members marked DataMember are serialized, so the static
   /// event-args fields below are not part of the contract.
   /// </summary>
   [DataContract]
   public class DOImportExportRoutine : DOBase
   {
      private int _importExportRoutineID;
      private ImportExportType _routineType;
      private ImportExportFileType _routineFileType;
      /// <summary>
      /// Held apart from the lookup in _routineDataTypeLI; setting one of the two does not update
      /// the other, so callers must keep them consistent themselves.
      /// </summary>
      private int _routineDataType;
      private DOLookupInternal _routineDataTypeLI;
      private string _name;
      private bool _hasColumnHeaders;
      private List<DOImportExportField> _availableFields;
      /// <summary>
      /// The only collection given a starting value, so a newly constructed routine exposes an
      /// empty ActualFields list while AvailableFields and ActualParameters stay null until
      /// assigned.
      /// </summary>
      private IList<DOImportExportRoutineField> _actualFields = new List<DOImportExportRoutineField>();
      private List<DOImportExportParameter> _actualParameters;

      public DOImportExportRoutine()
      {
      }

      [DataMember]
      public virtual int ImportExportRoutineID
      {
         get { return _importExportRoutineID; }
         set
         {
            // The equality guard makes repeated assignment of the same value silent, so listeners
            // only hear about real changes.
            if ( _importExportRoutineID == value ) return;
            _importExportRoutineID = value;
            NotifyPropertyChanged( _importExportRoutineIDEventArgs );
         }
      }

      [DataMember]
      public virtual ImportExportType RoutineType
      {
         get { return _routineType; }
         set
         {
            if ( _routineType == value ) return;
            _routineType = value;
            NotifyPropertyChanged( _routineTypeEventArgs );
         }
      }

      [DataMember]
      public virtual ImportExportFileType RoutineFileType
      {
         get { return _routineFileType; }
         set
         {
            if ( _routineFileType == value ) return;
            _routineFileType = value;
            NotifyPropertyChanged( _routineFileTypeEventArgs );
         }
      }

      [DataMember]
      public virtual int RoutineDataType
      {
         get { return _routineDataType; }
         set
         {
            if ( _routineDataType == value ) return;
            _routineDataType = value;
            NotifyPropertyChanged( _routineDataTypeEventArgs );
         }
      }

      [DataMember]
      public virtual DOLookupInternal RoutineDataTypeLi
      {
         get { return _routineDataTypeLI; }
         set
         {
            // DOLookupInternal is compared with ==, which for a class without an operator overload
            // is reference equality, so a different instance carrying the same data still counts
            // as a change.
            if ( _routineDataTypeLI == value ) return;
            _routineDataTypeLI = value;
            NotifyPropertyChanged( _routineDataTypeLIEventArgs );
         }
      }

      [DataMember]
      public virtual string Name
      {
         get { return _name; }
         set
         {
            if ( _name == value ) return;
            _name = value;
            NotifyPropertyChanged( _nameEventArgs );
         }
      }

      [DataMember]
      public virtual bool HasColumnHeaders
      {
         get { return _hasColumnHeaders; }
         set
         {
            if ( _hasColumnHeaders == value ) return;
            _hasColumnHeaders = value;
            NotifyPropertyChanged( _hasColumnHeadersEventArgs );
         }
      }

      [DataMember]
      public virtual List<DOImportExportField> AvailableFields
      {
         get { return _availableFields; }
         set
         {
            // Lists are compared by reference: assigning a new list with identical contents raises
            // the event, while adding to or removing from the current list in place raises
            // nothing.
            if ( _availableFields == value ) return;
            _availableFields = value;
            NotifyPropertyChanged( _availableFieldsEventArgs );
         }
      }

      [DataMember]
      public virtual IList<DOImportExportRoutineField> ActualFields
      {
         get { return _actualFields; }
         set
         {
            // Same reference rule as AvailableFields; replacing the default empty list with
            // another instance always notifies, even when both are empty.
            if ( _actualFields == value ) return;
            _actualFields = value;
            NotifyPropertyChanged( _actualFieldsEventArgs );
         }
      }

      [DataMember]
      public virtual List<DOImportExportParameter> ActualParameters
      {
         get { return _actualParameters; }
         set
         {
            if ( _actualParameters == value ) return;
            _actualParameters = value;
            NotifyPropertyChanged( _actualParametersEventArgs );
         }
      }

      /// <summary>
      /// Each args object is created once from a lambda that selects the property, so a property
      /// rename that breaks the lambda fails to compile instead of silently going out of step.
      /// Being static, they are ready before any instance setter can run, even though they are
      /// declared after the properties.
      /// </summary>
      public static readonly PropertyChangedEventArgs _importExportRoutineIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.ImportExportRoutineID );
      public static readonly PropertyChangedEventArgs _routineTypeEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.RoutineType );
      public static readonly PropertyChangedEventArgs _routineFileTypeEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.RoutineFileType );
      public static readonly PropertyChangedEventArgs _routineDataTypeEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.RoutineDataType );
      public static readonly PropertyChangedEventArgs _routineDataTypeLIEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.RoutineDataTypeLi );
      public static readonly PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.Name );
      public static readonly PropertyChangedEventArgs _hasColumnHeadersEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.HasColumnHeaders );
      public static readonly PropertyChangedEventArgs _availableFieldsEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.AvailableFields );
      public static readonly PropertyChangedEventArgs _actualFieldsEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.ActualFields );
      public static readonly PropertyChangedEventArgs _actualParametersEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutine>( x => x.ActualParameters );
   }
}
