/*
 * Checks how a staff member's full name is chosen and how a staff search result shows login
 * permission, read-only status and phone numbers.
 */
using Mellelix.DataObjects;
using Mellelix.DataObjects.Staff;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class StaffTests
    {
        [Fact]
        public void FullNamePrefersTheContactDetail()
        {
            var staff = new DOStaffMember { FirstName = "Sam", LastName = "Own" };
            Assert.Equal("Sam Own", staff.FullName);
            // First and last name are joined by one space, and a lone first name comes back
            // without a trailing space.
            Assert.Equal("Sam", new DOStaffMember { FirstName = "Sam" }.FullName);

            // Once a contact detail is linked, its names replace the staff member's own.
            staff.ContactDetail = new DOContactDetail { FirstName = "Ann", LastName = "Lee" };
            Assert.Equal("Ann Lee", staff.FullName);
        }

        [Fact]
        public void StaffResultDisplays()
        {
            var result = new DOStaffResult { CountryName = "New Zealand" };
            // Without a user ID there is no login permission, and a record that is not read-only
            // shows an empty string.
            Assert.Equal("No", result.HasLoginPermission);
            Assert.Equal(string.Empty, result.IsReadOnlyDisplay);

            result.UserID = 42;
            result.IsReadOnly = true;
            result.PhoneHome = "091234567";
            result.PhoneHomeMobile = "0211234567";
            result.Fax = "";
            Assert.Equal("Yes", result.HasLoginPermission);
            Assert.Equal("Read Only", result.IsReadOnlyDisplay);
            // Phone numbers are grouped as area code in brackets then 3 and 4 digits, with area
            // codes of two or three digits; an empty fax shows as an empty string.
            Assert.Equal("(09) 123-4567", result.PhoneHomeDisplay);
            Assert.Equal("(021) 123-4567", result.PhoneHomeMobileDisplay);
            Assert.Equal(string.Empty, result.FaxDisplay);
        }
    }
}
