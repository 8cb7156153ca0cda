/*
 * Plain name, value and hidden flag for a report parameter, without change notification.
 */
namespace Mellelix.DataObjects.Reporting
{
    public class DOReportParameterClient
    {
        #region Properties

        public string Name { get; set; }

        public string Value { get; set; }

        public bool IsHidden { get; set; }

        #endregion

    }
}
