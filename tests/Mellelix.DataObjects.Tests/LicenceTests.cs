using System.Security;
using Mellelix.CommonUtilities.Exceptions;
using Mellelix.DataObjects;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class LicenceTests
    {
        internal const string UnsignedLicenceXml =
            "<Licence Version=\"4\"><SoftwareVersion>5</SoftwareVersion><CompanyName>Acme</CompanyName>" +
            "<Modules><ModuleID>8</ModuleID></Modules></Licence>";

        [Fact]
        public void DecodeLicenceRefusesADocumentWithoutTheMakersSignature()
        {
            var licence = new DOLicence { LicenceXml = UnsignedLicenceXml };

            var error = Assert.Throws<MellelixException>(() => licence.DecodeLicence());

            var inner = Assert.IsType<SecurityException>(error.InnerException);
            Assert.Equal("Invalid licence.", inner.Message);
            Assert.Equal(string.Empty, licence.CompanyName);
            Assert.Null(licence.Modules);
        }
    }
}
