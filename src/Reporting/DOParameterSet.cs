/*
 * Defines a serializable, change-notifying record for a named parameter set tied to a report and a
 * user by integer IDs, with a name, display name and description. Each setter skips unchanged
 * values and otherwise stores the value and raises the inherited NotifyPropertyChanged with a
 * cached static event-args object, so listeners only see real changes.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Mellelix.DataObjects.Reporting
{
    /// <summary>
    /// Only the DataMember properties form the serialized contract; the static event-args fields
    /// are left out.
    /// </summary>
    [DataContract]
    public class DOParameterSet : DOBase
    {
        private int _parameterSetID;
        /// <summary>
        /// UserID and ReportID are plain integers with no link to any loaded object, so nothing
        /// here checks that they refer to anything.
        /// </summary>
        private int _userID;
        private int _reportID;
        private string _name;
        private string _displayName;
        private string _description;

        [DataMember]
        public virtual int ParameterSetID
        {
            get
            {
                return _parameterSetID;
            }
            set
            {
                // An ID of 0 is the default for a new instance; assigning 0 to it therefore raises
                // no event.
                if ( _parameterSetID == value ) return;
                _parameterSetID = value;
                NotifyPropertyChanged( _parameterSetIDEventArgs );
            }
        }

        [DataMember]
        public virtual int UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                if ( _userID == value ) return;
                _userID = value;
                NotifyPropertyChanged( _userIDEventArgs );
            }
        }

        [DataMember]
        public virtual int ReportID
        {
            get
            {
                return _reportID;
            }
            set
            {
                if ( _reportID == value ) return;
                _reportID = value;
                NotifyPropertyChanged( _reportIDEventArgs );
            }
        }

        [DataMember]
        public virtual string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // String == compares by value and ordinally, so "a" to "A" notifies, and null to
                // "" also notifies because null and an empty string are not equal.
                if ( _name == value ) return;
                _name = value;
                NotifyPropertyChanged( _nameEventArgs );
            }
        }

        [DataMember]
        public virtual string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                if ( _displayName == value ) return;
                _displayName = value;
                NotifyPropertyChanged( _displayNameEventArgs );
            }
        }

        [DataMember]
        public virtual string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if ( _description == value ) return;
                _description = value;
                NotifyPropertyChanged( _descriptionEventArgs );
            }
        }

		/// <summary>
		/// Built once per type from lambdas that name each property, so every instance shares these
		/// objects and they exist before any setter uses them.
		/// </summary>
		public static readonly PropertyChangedEventArgs _parameterSetIDEventArgs = InfObservableHelper.CreateArgs<DOParameterSet>( x => x.ParameterSetID );
		public static readonly PropertyChangedEventArgs _userIDEventArgs = InfObservableHelper.CreateArgs<DOParameterSet>( x => x.UserID );
		public static readonly PropertyChangedEventArgs _reportIDEventArgs = InfObservableHelper.CreateArgs<DOParameterSet>( x => x.ReportID );
		public static readonly PropertyChangedEventArgs _nameEventArgs = InfObservableHelper.CreateArgs<DOParameterSet>( x => x.Name );
		public static readonly PropertyChangedEventArgs _displayNameEventArgs = InfObservableHelper.CreateArgs<DOParameterSet>( x => x.DisplayName );
		public static readonly PropertyChangedEventArgs _descriptionEventArgs = InfObservableHelper.CreateArgs<DOParameterSet>( x => x.Description );

    }

}
