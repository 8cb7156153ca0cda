using System.Linq;

namespace Mellelix.DataObjects.Interfaces
{
    /// <summary>
    /// Interface to be used with the Mellelix.Desktop.CommonUserControls.DragDrop.ItemsControlDropAdorner for dropping items into the control.
    /// </summary>
    public interface IDODragDrop
    {
        /// <summary>
        /// Allow duplicate objects to be dropped into the items control like HTML combo boxes.  True to allow duplicate items.
        /// </summary>
        bool AllowDuplicates { get; set; }

        /// <summary>
        /// If item can be dragged on its own this ID is used to find duplicates when AllowDuplicates is false.
        /// </summary>
        int UniqueID { get; }

        /// <summary>
        /// Set to true if item is required and cannot be removed from the collection.
        /// </summary>
        bool IsRequired { get; set; }
    }
}
