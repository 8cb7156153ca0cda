using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Mellelix.CommonUtilities;


namespace Mellelix.DataObjects.Reporting
{
    /// <summary>
    /// Defines a class that is used to map a query output into that will eventually go to the client, it inherits from the DataContract base class to facilitate this.
    /// </summary>
    [DataContract]
    public class DOReportFavouriteContext : DOReport
    {
    }
}
