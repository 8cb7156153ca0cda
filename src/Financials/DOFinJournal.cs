/*
 * Declares an empty DOJournal subclass, marked as a data contract for DataContractSerializer.
 */
using System.Runtime.Serialization;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects.Financials
{
	[DataContract]
	public class DOFinJournal : DOJournal
	{
	}
}
