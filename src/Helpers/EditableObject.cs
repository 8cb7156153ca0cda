/*
 * Implements IEditableObject by taking a reflection snapshot of every instance property, public or
 * not, on BeginEdit, and writing it back through the setters on CancelEdit; EndEdit just drops the
 * snapshot. The empty virtual On hooks run before each step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

#region

#endregion

namespace Mellelix.DataObjects.Helpers
{
    [DataContract]
    public abstract class EditableObject : IEditableObject
    {
        #region Protected Fields

        /// <summary>
        /// Maps property names to values and is null outside an edit; because it has no DataMember
        /// attribute, it is not serialized. Values are held by reference, so changes inside a
        /// referenced object are not undone.
        /// </summary>
        protected Dictionary<string, object> _savedState;

        #endregion

        #region Public Methods

        /// <summary>
        /// Calling this again during an edit replaces the snapshot.
        /// </summary>
        public virtual void BeginEdit()
        {
            OnBeginEdit();
            _savedState = GetFieldValues();
        }

        public virtual void CancelEdit()
        {
            OnCancelEdit();
            // Without a prior BeginEdit the snapshot is null and nothing is restored.
            RestoreFieldValues(_savedState);
            _savedState = null;
        }

        public virtual void EndEdit()
        {
            OnEndEdit();
            _savedState = null;
        }

        #endregion

        #region Protected Methods

        protected virtual Dictionary<string, object> GetFieldValues()
        {
            // Every property getter runs here, including non-public ones; a getter that throws
            // aborts BeginEdit. Indexed properties are left out, as they have no single value.
            return GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Where(fi => fi.GetIndexParameters().Length == 0).Select(fi => new KeyValuePair<string, object>(fi.Name, fi.GetValue(this, null))).ToDictionary(k => k.Key, k => k.Value);
        }

        protected virtual void RestoreFieldValues(Dictionary<string, object> fieldValues)
        {
            if (fieldValues != null)
                foreach (var pi in this.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                {
                    if (pi.GetIndexParameters().Length == 0 && fieldValues.TryGetValue(pi.Name, out object val))
                    {
                        // Read-only properties are captured but skipped here, and each write goes
                        // through its setter, so restored values that differ raise change
                        // notifications.
                        if (pi.CanWrite)
                            pi.SetValue(this, val, null);
                    }
                }
        }

        protected virtual void OnBeginEdit()
        {
        }

        protected virtual void OnCancelEdit()
        {
        }

        protected virtual void OnEndEdit()
        {
        }

        #endregion
    }
}
