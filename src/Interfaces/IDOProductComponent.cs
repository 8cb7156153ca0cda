/*
 * Describes a product component with parent and component IDs and a decimal quantity. It also
 * holds both product objects, a background string, and decimal in-stock and allocated amounts.
 */
using Mellelix.DataObjects.Products;

namespace Mellelix.DataObjects.Interfaces
{
    public interface IDOProductComponent
    {
        int ParentID { get; set; }
        int ComponentID { get; set; }
        decimal Quantity { get; set; }

        DOProduct ProductObject { get; set; }
        DOProduct ComponentObject { get; set; }

        string Background { get; set; }
        decimal InStock { get; set; }
        decimal Allocated { get; set; }
    }
}
