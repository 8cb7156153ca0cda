/*
 * Wraps a forest of DOSecurityRight trees and applies user and group right records to it by ID.
 * SetActivated finds a node with a depth-first search over SecurityRights and all its descendants,
 * then sets its flags. GetActivated flattens every flagged node in the forest into one list.
 * Lookups by ID and by constant share the same search order, so the first match met in pre-order
 * is the one returned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mellelix.DataObjects.Transient
{
    [DataContract]
    public class DOSecurityRightContext : DOBase
    {
       
        private List<DOSecurityRight> _securityRights; //Associations
        [DataMember]
        public virtual List<DOSecurityRight> SecurityRights
        {
            get
            {
                // SecurityRights is created empty on first read, so the search methods can walk it
                // without a null check even before a list has been assigned.
                if (this._securityRights == null) {
                    this._securityRights = new List<DOSecurityRight>();
                }

                return this._securityRights;
            }
            set
            {
                _securityRights = value;
            }
        }

        //Business methods
        public void SetActivated(DOUserRight userRight, bool isActivated)
        {
            var securityRight = FindSecurityRight(userRight.SecurityRightID);
            // An ID found nowhere in the tree is ignored: nothing changes and no error is raised.
            if (securityRight != null)
            {   
                securityRight.IsUserActivated = isActivated;
            }
        }

        public void SetActivated(DOGroupRight groupRight, bool isActivated)
        {
            var securityRight = FindSecurityRight(groupRight.SecurityRightID);
            if (securityRight != null)
            {
                // A group right sets both flags, so the node also reports as user-activated. A
                // later user right with false clears only the user flag and leaves the group flag
                // set.
                securityRight.IsGroupActivated = isActivated;
                securityRight.IsUserActivated = isActivated;
            }
        }

        public List<DOSecurityRight> GetActivated()
        {
            return GetActivated(this.SecurityRights);
        }

        private List<DOSecurityRight> GetActivated(List<DOSecurityRight> sourceRights)
        {
            List<DOSecurityRight> activatedRights = new List<DOSecurityRight>();
            // This is a pre-order walk: a node is added before its descendants, and children of
            // unactivated nodes are still visited. Example: A (off) with children B (user on) and
            // C (group on) gives [B, C]. A node with both flags set appears once.
            foreach (DOSecurityRight securityRight in sourceRights)
            {
                if (securityRight.IsUserActivated || securityRight.IsGroupActivated)
                {
                    activatedRights.Add(securityRight);
                }
                activatedRights.AddRange(GetActivated(securityRight.Children));
            }
            return activatedRights;
        }

        public DOSecurityRight FindSecurityRight(long securityRightID)
        {
            return FindSecurityRight(this.SecurityRights, securityRightID);
        }

        public DOSecurityRight FindSecurityRight(List<DOSecurityRight> sourceRights, long targetRightID)
        {
            DOSecurityRight found = null;
            foreach (DOSecurityRight securityRight in sourceRights)
            {
                // A node is checked before its own subtree, and that subtree is searched before
                // the next sibling. With duplicate IDs, the first one met this way is returned,
                // and an empty list or no match yields null.
                if (securityRight.SecurityRightID == targetRightID)
                {
                    found = securityRight;
                    break;
                }

                found = FindSecurityRight(securityRight.Children, targetRightID);
                if (found != null)
                {
                    break;
                }
            }
            return found;
        }

        public DOSecurityRight FindSecurityRight(string securityConstant)
        {
            return FindSecurityRight(this.SecurityRights, securityConstant);
        }

        public DOSecurityRight FindSecurityRight(List<DOSecurityRight> sourceRights, string securityConstant)
        {
            DOSecurityRight found = null;
            foreach (DOSecurityRight securityRight in sourceRights)
            {
                // String == compares contents ordinally and case-sensitively, and a null constant
                // matches the first node whose SecurityConst is null.
                if (securityRight.SecurityConst == securityConstant)
                { 
                    found = securityRight;
                    break;
                }

                found = FindSecurityRight(securityRight.Children, securityConstant);
                if (found != null)
                { 
                    break;
                }
            }
            return found;
        }

    }
}
