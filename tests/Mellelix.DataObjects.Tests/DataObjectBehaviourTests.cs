/*
 * Tests behaviour shared by data objects rather than any one class: property change notification,
 * trimming of dates, BeginEdit/CancelEdit/EndEdit undo, and values surviving
 * TestHelpers.RoundTrip, which the tests treat as crossing the service boundary. It also checks
 * that a user session carries its user, licence and nested security rights across that boundary,
 * and that ClientCallBack passes messages on to subscribers. TestHelpers.RecordChanges is attached
 * before the setters run, so it sees only later changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Customers;
using Mellelix.DataObjects.FixedAsset;
using Mellelix.DataObjects.ImportExport;
using Mellelix.DataObjects.Products;
using Mellelix.DataObjects.Reporting;
using Mellelix.DataObjects.Transient;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class DataObjectBehaviourTests
    {
        [Fact]
        public void ASetterRaisesOneNotificationNamedAfterItsProperty()
        {
            var product = new DOProduct();
            var changes = TestHelpers.RecordChanges(product);

            product.Description = "Widget";
            // Assigning the same value a second time raises nothing, so only one Description
            // notification is expected.
            product.Description = "Widget";
            // Setting IsActive to true adds no notification here either.
            product.IsActive = true;

            Assert.Equal(new[] { "Description" }, changes);
        }

        [Fact]
        public void CreatedDateKeepsOnlyTheDateAndDependentNotificationsFollowTheirSource()
        {
            var product = new DOProduct();
            product.CreatedDate = new DateTime(2024, 5, 6, 14, 30, 0);
            // Setting CreatedDate drops the time of day.
            Assert.Equal(new DateTime(2024, 5, 6), product.CreatedDate);

            var changes = TestHelpers.RecordChanges(product);
            product.AverageShippingCost = 2.5m;
            // AverageLandedCost depends on the shipping cost and is announced before the shipping
            // cost's own notification.
            Assert.Equal(new[] { "AverageLandedCost", "AverageShippingCost" }, changes);
        }

        [Fact]
        public void CancelEditRestoresAndEndEditKeeps()
        {
            var contact = new DOContactDetail { FirstName = "Ann" };

            contact.BeginEdit();
            contact.FirstName = "Bob";
            // CancelEdit puts back the values saved by BeginEdit.
            contact.CancelEdit();
            Assert.Equal("Ann", contact.FirstName);

            contact.BeginEdit();
            contact.FirstName = "Cat";
            contact.EndEdit();
            // EndEdit closes the edit, so the later CancelEdit has nothing to undo and "Cat"
            // stays.
            contact.CancelEdit();
            Assert.Equal("Cat", contact.FirstName);
        }

        [Fact]
        public void EditAndUndoWorkOnClassesWithAnIndexer()
        {
            // These parameter types and DOCustomFieldValue all have a string indexer, used for
            // validation in other tests, and undo must still work on them.
            var parameters = new DOParameterBase[] { new DOReportParameter(), new DOImportExportParameter(), new DOImportExportRoutineParameter() };
            foreach (var parameter in parameters)
            {
                parameter.Value = "first";
                parameter.BeginEdit();
                parameter.Value = "second";
                parameter.CancelEdit();
                Assert.Equal("first", parameter.Value);
            }

            // The field type is set so that Value is kept as plain text.
            var fieldValue = new DOCustomFieldValue { CustomField = new DOCustomField { FieldType = CustomFieldType.Text } };
            fieldValue.Value = "first";
            fieldValue.BeginEdit();
            fieldValue.Value = "second";
            fieldValue.CancelEdit();
            Assert.Equal("first", fieldValue.Value);
        }

        [Fact]
        public void DataObjectsCrossTheServiceBoundaryWithTheirValues()
        {
            var customer = new DOCustomer { CustomerCode = "C001", ContactDetail = new DOContactDetail { FirstName = "Ann", LastName = "Lee", City = "Wellington" } };
            var product = new DOProduct { ProductCode = "P001", Description = "Widget", AverageShippingCost = 2.5m };
            var asset = new DOFixedAsset { AssetCode = "FA1", PurchaseValue = 1200.5 };

            var customerBack = TestHelpers.RoundTrip(customer);
            var productBack = TestHelpers.RoundTrip(product);
            var assetBack = TestHelpers.RoundTrip(asset);

            Assert.Equal("C001", customerBack.CustomerCode);
            // The nested ContactDetail comes back with the customer, so its derived full name and
            // its city can both be read.
            Assert.Equal("Ann Lee", customerBack.ContactDetail.FullName);
            Assert.Equal("Wellington", customerBack.ContactDetail.City);
            Assert.Equal("Widget", productBack.Description);
            Assert.Equal(2.5m, productBack.AverageShippingCost);
            // Both the decimal and the double amounts come back unchanged.
            Assert.Equal(1200.5, assetBack.PurchaseValue);
        }

        [Fact]
        public void AnEnvironmentCrossesTheServiceBoundaryWithItsCulture()
        {
            var environment = new DOEnvironment { CurrentCulture = new CultureInfo("fr-FR") };

            var back = TestHelpers.RoundTrip(environment);

            // The machine and user names come from the current process environment, so the copy
            // matches the values of the machine running the test.
            Assert.Equal(Environment.MachineName, back.MachineName);
            Assert.Equal(Environment.UserName, back.UserName);
            // The chosen culture comes back, not the culture of the machine.
            Assert.Equal("fr-FR", back.CurrentCulture.Name);
        }

        [Fact]
        public void AUserSessionCrossesTheServiceBoundaryWithUserLicenceAndRights()
        {
            var admin = new DOUser { UserID = 7, Username = "admin", IsSysAdmin = true };
            var rights = new DOSecurityRightContext();
            rights.SecurityRights.Add(new DOSecurityRight { SecurityRightID = 1, SecurityConst = "Financials" });
            rights.SecurityRights[0].Children.Add(new DOSecurityRight { SecurityRightID = 2, SecurityConst = "Financials.Reports" });
            // Activating the right with ID 2 marks the child under "Financials", not the top-level
            // right.
            rights.SetActivated(new DOUserRight { SecurityRightID = 2 }, true);
            // The session is built from the user, and the licence and rights are attached
            // afterwards.
            var session = new DOUserSession(admin)
            {
                Licence = new DOLicence { CompanyName = "Acme", Modules = new[] { MellelixModules.Financials, MellelixModules.Cashbook } },
                SecurityRightContext = rights
            };

            var back = TestHelpers.RoundTrip(session);

            // The copy keeps the session ID made for the original.
            Assert.Equal(session.SessionID, back.SessionID);
            Assert.Equal("admin", back.User.Username);
            Assert.True(back.User.IsSysAdmin);
            Assert.Equal("Acme", back.Licence.CompanyName);
            Assert.Equal(new[] { MellelixModules.Financials, MellelixModules.Cashbook }, back.Licence.Modules);
            // FindSecurityRight has to search below the top level to reach the child right.
            Assert.True(back.SecurityRightContext.FindSecurityRight("Financials.Reports").IsUserActivated);
            // HasModuleCashbook is worked out from the licence's Modules list.
            Assert.True(back.HasModuleCashbook);
        }

        [Fact]
        public void ClientCallBackDeliversMessagesToSubscribers()
        {
            var callBack = new ClientCallBack();
            // Raising either event with no subscribers must not throw.
            callBack.OnProgressUpdate(new ClientCallBack.CallBackMessageEventArgs("nobody listens"));
            callBack.OnCallBackMessageReceived(new ClientCallBack.CallBackMessageEventArgs("nobody listens"));

            var received = new List<string>();
            callBack.ProgressUpdate += (sender, e) => received.Add("progress:" + e.Message);
            callBack.CallBackMessageReceived += (sender, e) => received.Add("message:" + e.Message);
            callBack.OnProgressUpdate(new ClientCallBack.CallBackMessageEventArgs("50%"));
            callBack.OnCallBackMessageReceived(new ClientCallBack.CallBackMessageEventArgs("Done"));

            // Handlers run in the order the events are raised, and each receives the message it
            // was given.
            Assert.Equal(new[] { "progress:50%", "message:Done" }, received);
        }
    }
}
