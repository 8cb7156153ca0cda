/*
 * Checks the display and calculated properties of customer-side data objects. It covers how a
 * customer's display name is chosen from the account type and then held, and how back-order,
 * result and invoice rows build their texts. It also covers how open balances are summed and
 * announced, and how contract rates and email links read through the objects linked to them. Each
 * test builds objects directly and reads their properties back, and TestHelpers.RecordChanges
 * captures change notifications where their order matters.
 */
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Common;
using Mellelix.DataObjects.Customers;
using Mellelix.DataObjects.Products;
using Mellelix.DataObjects.Staff;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class CustomerTests
    {
        [Fact]
        public void CustomerDisplayNameByAccountTypeIsKeptUntilCleared()
        {
            var contact = new DOContactDetail { FirstName = "Ann", LastName = "Lee" };
            // Both customers share one contact, so changing that contact later shows whether each
            // name is read live or held.
            var organisation = new DOCustomer { CustomerAccountType = CustomerAccountType.Organization, TradingName = "Acme Ltd", ContactDetail = contact };
            var person = new DOCustomer { CustomerAccountType = CustomerAccountType.Person, TradingName = "Acme Ltd", ContactDetail = contact };

            Assert.Equal("Acme Ltd", organisation.CustomerDisplayName);
            // An organisation shows its trading name, while a person shows the contact's first and
            // last names joined by a space.
            Assert.Equal("Ann Lee", person.CustomerDisplayName);
            // With no ContactDetail the display name stays null, even for an organisation that has
            // a trading name.
            Assert.Null(new DOCustomer { CustomerAccountType = CustomerAccountType.Organization, TradingName = "Acme Ltd" }.CustomerDisplayName);

            contact.FirstName = "Bea";
            // The person's name was worked out earlier and is held, so the contact's new first
            // name does not show yet.
            Assert.Equal("Ann Lee", person.CustomerDisplayName);
            person.CustomerDisplayName = " ";
            // Setting the name to whitespace clears it, and the next read builds it again from the
            // contact, giving "Bea Lee".
            Assert.Equal("Bea Lee", person.CustomerDisplayName);
        }

        [Fact]
        public void BackorderResultNamesAndStatus()
        {
            // The customer's stored account type names it both as a customer and on a back-order row.
            var customer = new DOCustomer { CustomerAccountType = CustomerAccountType.Organization, TradingName = "Acme Ltd", ContactDetail = new DOContactDetail() };
            var corporate = new DOCustomerBackorderResult { CustomerAccountType = customer.CustomerAccountType, CompanyName = "Acme Ltd", FirstName = "Ann", LastName = "Lee" };
            var soleTrader = new DOCustomerBackorderResult { CustomerAccountType = CustomerAccountType.Person, CompanyName = "Acme Ltd", FirstName = "Ann" };

            Assert.Equal(customer.CustomerDisplayName, corporate.CustomerDisplayName);
            Assert.Equal("Acme Ltd", corporate.CustomerDisplayName);
            Assert.Equal("Ann Lee", corporate.FullName);
            // A person row uses the contact's name, and with no last name it has no trailing
            // space.
            Assert.Equal("Ann", soleTrader.CustomerDisplayName);
            Assert.Equal("To be filled", corporate.StatusDisplay);
            corporate.IsHeld = true;
            // IsHeld switches the status text from "To be filled" to "On Hold".
            Assert.Equal("On Hold", corporate.StatusDisplay);
        }

        [Fact]
        public void ResultDisplaysFallBackToEmpty()
        {
            var result = new DOCustomerResult();
            // Each display falls back to an empty string while its linked object is null.
            Assert.Equal(string.Empty, result.CustomerGroupDisplay);
            Assert.Equal(string.Empty, result.SalesRepDisplay);
            Assert.Equal(string.Empty, result.PricingLevelDisplay);
            Assert.Equal(string.Empty, result.WebsiteDisplay);

            result.CustomerGroup = new DOLookupExternal { Description = "Retail" };
            result.SalesRep = new DOStaffMember { ContactDetail = new DOContactDetail { FirstName = "Sam", LastName = "Rep" } };
            Assert.Equal("Retail", result.CustomerGroupDisplay);
            Assert.Equal("Sam Rep", result.SalesRepDisplay);
        }

        [Fact]
        public void InvoiceStatusAndOpenBalances()
        {
            var invoice = new DOCustomerInvoice();
            Assert.Equal("Accepted", invoice.StatusDisplay);
            invoice.IsPending = true;
            Assert.Equal("Pending", invoice.StatusDisplay);
            invoice.IsHeld = true;
            // When IsPending and IsHeld are both set, "On Hold" wins.
            Assert.Equal("On Hold", invoice.StatusDisplay);

            var open = new DOCustomerOpen { Credit = 100, Discount = 5, PostedAmount = 20, PaidAmount = 30 };
            // Balance is Credit less Discount, PostedAmount and PaidAmount: 100 - 5 - 20 - 30 =
            // 45.
            Assert.Equal(45m, open.Balance);
            var changes = TestHelpers.RecordChanges(open);
            open.Credit = 90;
            open.PaidAmount = 25;
            // Each setter announces its own property first and then Balance, which depends on it.
            Assert.Equal(new[] { "Credit", "Balance", "PaidAmount", "Balance" }, changes);

            var balances = new DOCustomerBalances { BalanceForward = 10, BalanceCurrent = 20, BalancePeriod1 = 30, BalancePeriod2 = 40, BalancePeriod3 = 50 };
            // TotalDue adds the forward, current and three period balances: 10 + 20 + 30 + 40 + 50
            // = 150.
            Assert.Equal(150m, balances.TotalDue);
        }

        [Fact]
        public void ContractRateTakesCodeAndDescriptionFromTheLinkedObject()
        {
            var rate = new DOCustomerContractRate { ContractRateEntityType = ProductPricingLevelType.ProductGroup, Description = "Stored" };
            // With no linked group, the stored description is returned.
            Assert.Equal("Stored", rate.Description);

            rate.ProductGroupObject = new DOProductGroup { Code = "G1", Description = "Garden" };
            Assert.Equal("G1", rate.Code);
            Assert.Equal("Garden", rate.Description);

            rate.ProductObject = new DOProduct { ProductCode = "P1", Description = "Spade" };
            // Once a product is linked, Code gives the product's code even though the entity type
            // is still ProductGroup.
            Assert.Equal("P1", rate.Code);
            rate.ProductGroupObject.Description = "Garden tools";
            // Description is read from the linked group on each call, so the change to the group
            // shows at once.
            Assert.Equal("Garden tools", rate.Description);
            rate.ContractRateEntityType = ProductPricingLevelType.Product;
            // Switching the entity type to Product makes Description come from the product
            // instead.
            Assert.Equal("Spade", rate.Description);
        }

        [Fact]
        public void EmailLinkReadsAndWritesThroughItsLookupAndCurrencyRateFollowsUnits()
        {
            var lookup = new DOLookupExternal { Description = "42", CustomField1 = "7" };
            var link = new DOEmailLink { LookupExternal = lookup };
            // EntityID and AssociatedContactID are parsed from the lookup's Description and
            // CustomField1.
            Assert.Equal(42, link.EntityID);
            Assert.Equal(7, link.AssociatedContactID);

            link.EntityID = 43;
            link.EmailLinkType = (EmailLinkTypes)2;
            // Setting them writes the numbers back as text into the same lookup fields, and
            // EmailLinkType goes to CustomField2.
            Assert.Equal("43", lookup.Description);
            Assert.Equal("2", lookup.CustomField2);
            // A link with no lookup reports 0.
            Assert.Equal(0, new DOEmailLink().EntityID);

            // Rate returns UnitPerBase unchanged.
            Assert.Equal(0.61, new DOCurrencyRate { UnitPerBase = 0.61 }.Rate);
        }
    }
}
