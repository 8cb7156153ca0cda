/*
 * Declares a pricing level result that adds no members of its own and gets everything from its
 * base class.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Products
{
  [DataContract]
  public class DOProductPricingLevelResult : DOProductPricingLevelBase
  {
    public DOProductPricingLevelResult()
    {
    }
  }
}
