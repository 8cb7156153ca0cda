/*
 * Extends the lookup base with an ordering number, a code, a parent key and a list of child
 * lookups of the same type, all serialized as data members so a lookup can travel with its nested
 * children. Each setter skips values equal to the current one and otherwise raises a change
 * notification using a static args instance built once per property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{     
    [DataContract]
    public class DOLookupExternal : DOLookupBase,IDOSequence
    {
        private double _sequence;
        public static readonly PropertyChangedEventArgs _sequenceEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.Sequence);
        [DataMember]
        public virtual double Sequence
        {
            get { return this._sequence; }
            set
            {
                // Exact double comparison: 1.0 and 1.0000001 differ and notify, while assigning
                // 2.0 over 2.0 does not.
                if (_sequence == value) return;
                _sequence = value;
                NotifyPropertyChanged(_sequenceEventArgs);
            }
        }

        private string _code;
        public static readonly PropertyChangedEventArgs _codeEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.Code);
        [DataMember]
        public virtual string Code
        {
            get { return this._code; }
            set
            {
                if (_code == value) return;
                _code = value;
                NotifyPropertyChanged(_codeEventArgs);
            }
        }

        private int _parentID;
        public static readonly PropertyChangedEventArgs _parentIDEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.ParentID);
        [DataMember]
        public virtual int ParentID
        {
            get { return this._parentID; }
            set
            {
                if (_parentID == value) return;
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }

        private List<DOLookupExternal> _children;
        public static readonly PropertyChangedEventArgs _childrenEventArgs = InfObservableHelper.CreateArgs<DOLookupExternal>(x => x.Children);
        [DataMember]
        public virtual List<DOLookupExternal> Children
        {
            get { return this._children; }
            set
            {
                // Lists compare by reference, so adding or removing items in place raises nothing;
                // only assigning a different list instance notifies.
                if (_children == value) return;
                _children = value;
                NotifyPropertyChanged(_childrenEventArgs);
            }
        }

    }
}
