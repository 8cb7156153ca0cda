/*
 * Holds one node of a security-right tree for data-contract serialization, with change
 * notification on each scalar property and child nodes kept in Children. Each settable scalar
 * property compares the new value with the stored one and calls NotifyPropertyChanged with a
 * shared static argument object only when they differ. The computed properties walk Children
 * recursively. HasChildUserActivated and HasChildGroupActivated look for an activated descendant
 * at any depth. UserState and GroupState combine the node's own flag with that search into a
 * three-way value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects
{
    [DataContract]
    public class DOSecurityRight : DOBase 
    {
        
        private long _securityRightID; //PK
		/// <summary>
		/// Each static args object is created once per type from a lambda naming its property, and
		/// that property's setter passes the same instance on every change instead of allocating a
		/// new one.
		/// </summary>
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityRightIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.SecurityRightID);
        
        private int _parentID; //FK
		public static readonly System.ComponentModel.PropertyChangedEventArgs _parentIDEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.ParentID);
        
        private string _securityConst;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _securityConstEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.SecurityConst);
        
        private string _name;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _nameEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.Name);
        
        private string _description;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _descriptionEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.Description);
        
        private bool _isUserActivated;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isUserActivatedEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.IsUserActivated);
        
        private bool _isGroupActivated;
		public static readonly System.ComponentModel.PropertyChangedEventArgs _isGroupActivatedEventArgs = Helpers.InfObservableHelper.CreateArgs<DOSecurityRight>(x => x.IsGroupActivated);
        
        
        [DataMember]
        public virtual long SecurityRightID
        {
            get
            {
                return _securityRightID;
            }
            set
            {
                // Assigning the current value returns early, so no notification is raised and
                // listeners see only real changes.
                if (_securityRightID == value)
                    return;
                _securityRightID = value;
                NotifyPropertyChanged(_securityRightIDEventArgs);
            }
        }
		
        [DataMember]
        public virtual int ParentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                if (_parentID == value)
                    return;
                _parentID = value;
                NotifyPropertyChanged(_parentIDEventArgs);
            }
        }
		
        [DataMember]
        public virtual string SecurityConst
        {
            get
            {
                return _securityConst;
            }
            set
            {
                // String == compares contents, so an equal string held in a different instance
                // counts as no change, and null assigned over null also returns early.
                if (_securityConst == value)
                    return;
                _securityConst = value;
                NotifyPropertyChanged(_securityConstEventArgs);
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
                if (_name == value)
                    return;
                _name = value;
                NotifyPropertyChanged(_nameEventArgs);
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
                if (_description == value)
                    return;
                _description = value;
                NotifyPropertyChanged(_descriptionEventArgs);
            }
        }
		
        [DataMember]
        public virtual bool IsUserActivated
        {
            get
            {
                return _isUserActivated;
            }
            set
            {
                if (_isUserActivated == value)
                    return;
                _isUserActivated = value;
                NotifyPropertyChanged(_isUserActivatedEventArgs);
            }
        }
		
        [DataMember]
        public virtual bool IsGroupActivated
        {
            get
            {
                return _isGroupActivated;
            }
            set
            {
                if (_isGroupActivated == value)
                    return;
                _isGroupActivated = value;
                NotifyPropertyChanged(_isGroupActivatedEventArgs);
            }
        }
        

        /// <summary>
        /// Unlike the scalar properties, the Children setter raises no change notification when the
        /// list is replaced.
        /// </summary>
        private List<DOSecurityRight> _children;
        [DataMember]
        public virtual List<DOSecurityRight> Children
        {
            get
            {
                // Children is never returned as null: the getter creates an empty list on first
                // read, and again after the setter has assigned null, so the recursive properties
                // below need no null check.
                if (this._children == null) {
                    this._children = new List<DOSecurityRight>();
                }

                return this._children;
            }
            set
            {
                _children = value;
            }
        }

        public virtual bool HasChildUserActivated
        {
            get
            {
                // The recursion covers every depth: a child counts if it is user-activated itself
                // or has such a descendant, and Find stops at the first match. A leaf returns
                // false because its list is empty. Example: for A -> B -> C with only C activated,
                // both A and B return true.
                return (Children.Find(x=> x.IsUserActivated || x.HasChildUserActivated) != null);
            }
        }

        public virtual bool HasChildGroupActivated
        {
            get
            {
                // This is the same search as the user variant but over IsGroupActivated; the two
                // flags are searched independently of each other.
                return (Children.Find(x => x.IsGroupActivated || x.HasChildGroupActivated) != null);
            }
        }

        public virtual bool? UserState
        {
            get
            {
                // The node's own flag wins: an activated node gives true whatever its children
                // hold. If it is not activated but some descendant is, the result is null, marking
                // a partly activated branch. If nothing below is activated, the result is false.
                // Example: unactivated A with an activated grandchild C yields null for A.
                if (this.IsUserActivated)
                {
                    return this.IsUserActivated;
                }
                else if (this.HasChildUserActivated)
                { 
                    return null;
                }
                // This is only reached when IsUserActivated is false, so it always returns false
                // here.
                return this.IsUserActivated;
            }
        }

        public virtual bool? GroupState
        {
            get
            {
                // This follows the same three-way rule as UserState, but using IsGroupActivated
                // and HasChildGroupActivated.
                if (this.IsGroupActivated)
                {
                    return this.IsGroupActivated;
                }
                else if (this.HasChildGroupActivated)
                {
                    return null;
                }
                return this.IsGroupActivated;
            }
        }
    }
}
