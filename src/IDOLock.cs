/*
 * Pairs a settable Lock string with GetLockItems, which returns an object array.
 */
namespace Mellelix.DataObjects
{
    public interface IDOLock
    {
        #region Properties

        string Lock { get; set; }

        #endregion Properties



        #region Methods

        object[] GetLockItems();

        #endregion Methods
    }
}
