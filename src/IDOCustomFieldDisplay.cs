/*
 * Requires implementers to expose a settable list of custom field values.
 */
using System.Collections.Generic;

namespace Mellelix.DataObjects
{
    public interface IDOCustomFieldDisplay
    {
        #region Properties

        IList<DOCustomFieldValue> CustomFields { get; set; }

        #endregion
    }
}
