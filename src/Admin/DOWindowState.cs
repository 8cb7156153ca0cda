/*
 * Holds a window's height and width as plain settable doubles, with no change notification.
 */
namespace Mellelix.DataObjects.Admin
{
    public class DOWindowState
    {
        public double Height { get; set; }
        public double Width { get; set; }

    }
}
