/*
 * Tests the licence object. Decoding refuses a licence document that carries no signature, and
 * further tests cover the system licence and renewal checks and the texts built from the module
 * list and company details. UnsignedLicenceXml is a licence document with company and module
 * elements but no signature.
 */
using System;
using System.Security;
using Mellelix.CommonUtilities;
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

            // The failure comes out as a MellelixException wrapping a SecurityException.
            var error = Assert.Throws<MellelixException>(() => licence.DecodeLicence());

            var inner = Assert.IsType<SecurityException>(error.InnerException);
            Assert.Equal("Invalid licence.", inner.Message);
            Assert.Equal(string.Empty, licence.CompanyName);
            // Nothing from the document is applied when the check fails, so the company name stays
            // empty and Modules stays null.
            Assert.Null(licence.Modules);
        }

        [Fact]
        public void SystemLicenceAndRenewal()
        {
            var licence = new DOLicence { RegistrationCode = "XXXX-XXXX-XXXX-XXXX" };
            Assert.True(licence.IsSysLicence);
            licence.RegistrationCode = "xxxx-xxxx-xxxx-xxxx";
            // The registration code comparison is case-sensitive.
            Assert.False(licence.IsSysLicence);

            licence.RenewalFreqMins = 60;
            licence.ExpiryDate = DateTime.Now.AddDays(30);
            licence.LastRenewalDate = DateTime.Now.AddMinutes(-30);
            // Half of the 60-minute renewal period has passed and expiry is 30 days away, so no
            // renewal is due.
            Assert.False(licence.IsRenewalDue);
            licence.LastRenewalDate = DateTime.Now.AddMinutes(-61);
            // 61 minutes is past the 60-minute period.
            Assert.True(licence.IsRenewalDue);
            licence.LastRenewalDate = DateTime.Now;
            licence.ExpiryDate = DateTime.Now.AddMinutes(-1);
            // An expired licence needs renewal even when it has just been renewed.
            Assert.True(licence.IsRenewalDue);
        }

        [Fact]
        public void ModulesAndCompanyTexts()
        {
            var licence = new DOLicence
            {
                Modules = new[] { MellelixModules.Financials, MellelixModules.JobManagement, MellelixModules.CPS },
                AddressLine1 = "1 Main Street",
                AddressLine2 = "",
                AddressSuburb = "Te Aro",
                AddressCity = "Wellington",
                CompanyPhone = "04 123 4567",
                CompanyEmail = "office@acme.example",
                CompanyWebsite = "acme.example"
            };

            // Module names are split into words before each capital and joined with a comma and a
            // space.
            Assert.Equal("Financials, Job Management, C P S", licence.ModulesCaption);
            // The CSV form joins the modules' numeric values with bare commas.
            Assert.Equal(string.Join(",", (int)MellelixModules.Financials, (int)MellelixModules.JobManagement, (int)MellelixModules.CPS), licence.ModulesCSV);
            string nl = Environment.NewLine;
            // The blank second address line is skipped, and the remaining lines are joined with
            // new lines.
            Assert.Equal("1 Main Street" + nl + "Te Aro" + nl + "Wellington", licence.FormatedCompanyAddress);
            Assert.Equal("Phone : 04 123 4567" + nl + "Email : office@acme.example" + nl + "Website : acme.example", licence.FormatedCompanyContact);
        }
    }
}
