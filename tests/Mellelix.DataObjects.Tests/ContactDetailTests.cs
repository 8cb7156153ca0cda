/*
 * Exercises DOContactDetail and DOAssociatedContact through xUnit facts covering phone display and
 * masks by country, name and address joining, full and partial equality, and cancelling an edit.
 * Each fact builds its own objects, so no state is shared between them.
 */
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

            // The nine digits of "09 123 4567" fill the New Zealand fixed-line mask in order: 09
            // in the brackets, 123 before the dash and 4567 after it.
            Assert.Equal("(09) 123-4567", contact.PhoneHomeDisplay);
            Assert.Equal("(##) ###-####", contact.HomePhoneMask);

            var noCountry = new DOContactDetail();
            noCountry.PhoneHome = "+64 9 123 4567";
            // With no country, the 14-digit default mask applies, so the plus sign and spaces are
            // dropped and the ten digits print plain.
            Assert.Equal("6491234567", noCountry.PhoneHomeDisplay);
            Assert.Equal("##############", noCountry.HomePhoneMask);
        }

        [Fact]
        public void NamesAndAddressLinesSkipBlankParts()
        {
            Assert.Equal("Ann Lee", new DOContactDetail { FirstName = "Ann", LastName = "Lee" }.FullName);
            Assert.Equal("Ann", new DOContactDetail { FirstName = "Ann" }.FullName);
            Assert.Equal("Lee", new DOContactDetail { LastName = "Lee" }.FullName);

            var contact = new DOContactDetail { StreetNumber = "5", Address1 = "Main St", Address2 = " ", City = "Springfield", PostCode = "6011" };
            // Address2 holds only a space and is left out, so no empty part or extra comma
            // appears.
            Assert.Equal("5 Main St, Springfield, 6011", contact.AddressSingleLine);
            Assert.Equal("5 Main St", contact.AddressLinesStreetSingleLine);

            var associated = new DOAssociatedContact();
            Assert.Equal(string.Empty, associated.ContactName);
            associated.ContactDetailObject = new DOContactDetail { FirstName = "Ann", LastName = "Lee" };
            Assert.Equal("Ann Lee", associated.ContactName);
        }

        [Fact]
        public void FullEqualityComparesNamesAndPartialOnlyTheAddress()
        {
            var ann = new DOContactDetail { FirstName = "Ann", StreetNumber = "5", Address1 = "Main St", City = "Springfield" };
            var bob = new DOContactDetail { FirstName = "Bob", StreetNumber = "5", Address1 = "Main St", City = "Springfield" };
            var twin = new DOContactDetail { FirstName = "Ann", StreetNumber = "5", Address1 = "Main St", City = "Springfield" };

            Assert.True(ann.Equals(bob, false));
            // Passing false compares only the address, which the two share, while passing true
            // also compares the first names, which differ.
            Assert.False(ann.Equals(bob, true));
            Assert.True(ann.Equals((object)twin));
            Assert.Equal(ann.GetHashCode(), twin.GetHashCode());
            Assert.False(ann.Equals(null, false));
            bob.City = "Shelbyville";
            Assert.False(ann.Equals(bob, false));
        }

        [Fact]
        public void CountrySetsItsIdAndTheMobileMask()
        {
            var contact = new DOContactDetail { Country = new DOCountry { CountryID = 61, Name = "Australia" } };

            Assert.Equal(61, contact.CountryID);
            Assert.Equal("####-###-###", contact.MobilePhoneMask);
            Assert.Equal("(##) ####-####", contact.BusinessPhoneMask);
            contact.PhoneHomeMobile = "0412345678";
            // The home-mobile number takes the mobile mask, and 0412, 345 and 678 fill its three
            // groups, using all ten digits.
            Assert.Equal("0412-345-678", contact.PhoneHomeMobileDisplay);
        }

        [Fact]
        public void CancellingAPickedCountryClearsItAgain()
        {
            var contact = new DOContactDetail();
            contact.BeginEdit();
            contact.Country = new DOCountry { CountryID = 61, Name = "Australia" };

            // The test expects CancelEdit to undo both the Country object and the CountryID that
            // setting it filled in.
            contact.CancelEdit();

            Assert.Null(contact.Country);
            Assert.Equal(0, contact.CountryID);
        }
    }
}
