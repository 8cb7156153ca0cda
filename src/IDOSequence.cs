/*
 * Exposes a settable double Sequence value on each implementing type.
 */
namespace Mellelix.DataObjects
{
    public interface IDOSequence
    {
        #region Properties

        double Sequence { get; set; }

        #endregion Properties
    }
}
