using Mellelix.DataObjects;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class ContactDetailTests
    {
        [Fact]
        public void PhoneDisplayFollowsTheCountrysMask()
        {
            var contact = new DOContactDetail { Country = new DOCountry { CountryID = 64, Name = "New Zealand" } };
            contact.PhoneHome = "09 123 4567";

            Assert.Equal("(09) 123-4567", contact.PhoneHomeDisplay);
            Assert.Equal("(##) ###-####", contact.HomePhoneMask);

            var noCountry = new DOContactDetail();
            noCountry.PhoneHome = "+64 9 123 4567";
            Assert.Equal("6491234567", noCountry.PhoneHomeDisplay);
            Assert.Equal("##############", noCountry.HomePhoneMask);
        }
    }
}
