/*
 * Links an import/export routine to one of its fields as a serializable data contract with change
 * notification, holding each side both as an object reference and as an integer ID. The reference
 * and ID properties are independent: setting ImportExportRoutine does not change
 * ImportExportRoutineID, and the same holds for the field, so any agreement within a pair is up to
 * the code that sets them. Every setter returns early on an unchanged value and otherwise raises
 * PropertyChanged with a precomputed argument object.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;
using System.Data.SqlClient;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel.DataAnnotations;


namespace Mellelix.DataObjects.ImportExport
{
    [DataContract]
    public class DOImportExportRoutineField : DOBase
    {

        private int _importExportRoutineFieldID;
        [DataMember]
        public virtual int ImportExportRoutineFieldID
        {
            get { return _importExportRoutineFieldID; }
            set
            {
                if (_importExportRoutineFieldID == value)
                    return;
                _importExportRoutineFieldID = value;
                NotifyPropertyChanged(_importExportRoutineFieldIDEventArgs);
            }
        }
        /// <summary>
        /// Created once per type and reused for each notification of this property.
        /// </summary>
        public static readonly PropertyChangedEventArgs _importExportRoutineFieldIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineField>(
            x => x.ImportExportRoutineFieldID);


        private DOImportExportRoutine _importExportRoutine;
        [DataMember]
        public virtual DOImportExportRoutine ImportExportRoutine
        {
            get { return _importExportRoutine; }
            set
            {
                // Compares identity rather than equality, so assigning a different instance, even
                // one equal by value, still replaces the reference and notifies. Assigning null
                // when the reference is already null does nothing.
                if (ReferenceEquals(_importExportRoutine, value))
                    return;
                _importExportRoutine = value;
                NotifyPropertyChanged(_importExportRoutineEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _importExportRoutineEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineField>(
            x => x.ImportExportRoutine);


        private DOImportExportField _importExportField;
        [DataMember]
        public virtual DOImportExportField ImportExportField
        {
            get { return _importExportField; }
            set
            {
                // Uses the same identity check as the routine reference: only a different
                // instance, or a change to or from null, raises the event.
                if (ReferenceEquals(_importExportField, value))
                    return;
                _importExportField = value;
                NotifyPropertyChanged(_importExportFieldEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _importExportFieldEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineField>(
            x => x.ImportExportField);

        /// <summary>
        /// Kept apart from the ImportExportField reference; neither setter reads or writes the
        /// other.
        /// </summary>
        private int _importExportFieldID;
        [DataMember]
        public virtual int ImportExportFieldID
        {
            get { return _importExportFieldID; }
            set
            {
                if (_importExportFieldID == value)
                    return;
                _importExportFieldID = value;
                NotifyPropertyChanged(_importExportFieldIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _importExportFieldIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineField>(
            x => x.ImportExportFieldID);


        private int _importExportRoutineID;
        [DataMember]
        public virtual int ImportExportRoutineID
        {
            get { return _importExportRoutineID; }
            set
            {
                if (_importExportRoutineID == value)
                    return;
                _importExportRoutineID = value;
                NotifyPropertyChanged(_importExportRoutineIDEventArgs);
            }
        }
        public static readonly PropertyChangedEventArgs _importExportRoutineIDEventArgs = InfObservableHelper.CreateArgs<DOImportExportRoutineField>(
            x => x.ImportExportRoutineID);




        #region Properties

        #endregion
    }


}
