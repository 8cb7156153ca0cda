/*
 * Adds nothing to DOProductStockSerialBase beyond marking the type as a DataContract.
 */
namespace Mellelix.DataObjects.Products
{
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Abstract;

    [DataContract]
    public class DOProductStockSerial : DOProductStockSerialBase
    {
    }
}
