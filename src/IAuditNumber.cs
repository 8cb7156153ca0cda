/*
 * Declares a readable and writable integer audit number for implementing types.
 */
namespace Mellelix.DataObjects
{
    public interface IAuditNumber
    {
        #region Properties

        int AuditNumber { get; set; }

        #endregion Properties
    }
}
