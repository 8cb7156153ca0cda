/*
 * Checks the security-right tree and the role checks of a user session. NewTree builds a context
 * holding a chain of three rights plus a fourth root; tests switch user and group rights on and
 * off through SetActivated and read back the activated IDs, each right's flags and its tri-state
 * values. NewUserSession puts such a tree, with two more rights under the fourth root, into a
 * session with a given user, licence modules and staff member, so the role properties can be
 * tested against licensing, administrator status and activated rights.
 */
using System.Linq;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Staff;
using Mellelix.DataObjects.Transient;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class SecurityTests
    {
        /// <summary>
        /// The tree 1 &gt; 2 &gt; 3, with a second root 4.
        /// </summary>
        private static DOSecurityRightContext NewTree(params string[] constants)
        {
            // Constants fill rights 1 to 4 in order, and any not given become Right followed by
            // the ID.
            var context = new DOSecurityRightContext();
            DOSecurityRight parent = null;
            for (int i = 0; i < 3; i++)
            {
                var right = new DOSecurityRight { SecurityRightID = i + 1, SecurityConst = constants.Length > i ? constants[i] : "Right" + (i + 1) };
                // Only the first right is a root; each later one becomes the child of the one
                // before, which gives the chain.
                if (parent == null) context.SecurityRights.Add(right); else parent.Children.Add(right);
                parent = right;
            }
            context.SecurityRights.Add(new DOSecurityRight { SecurityRightID = 4, SecurityConst = constants.Length > 3 ? constants[3] : "Right4" });
            return context;
        }

        private static long[] Ids(DOSecurityRightContext context)
        {
            return context.GetActivated().Select(x => x.SecurityRightID).ToArray();
        }

        [Fact]
        public void UserAndGroupRightsActivateTheTree()
        {
            var context = NewTree();

            context.SetActivated(new DOUserRight { SecurityRightID = 3 }, true);
            Assert.Equal(new long[] { 3 }, Ids(context));

            // A group right on 2 also reports its descendant 3 as activated, giving IDs 2 and 3.
            context.SetActivated(new DOGroupRight { SecurityRightID = 2 }, true);
            Assert.Equal(new long[] { 2, 3 }, Ids(context));
        }

        [Fact]
        public void GroupRightSetsBothFlagsAndUserRightOnlyTheUserFlag()
        {
            var context = NewTree();
            DOSecurityRight two = context.FindSecurityRight(2), three = context.FindSecurityRight(3);

            // A user right sets only the user flag, while a group right sets both flags.
            context.SetActivated(new DOUserRight { SecurityRightID = 3 }, true);
            Assert.True(three.IsUserActivated);
            Assert.False(three.IsGroupActivated);

            context.SetActivated(new DOGroupRight { SecurityRightID = 2 }, true);
            Assert.True(two.IsUserActivated);
            Assert.True(two.IsGroupActivated);

            // Switching the group right off clears the user flag too, and an ID not in the tree
            // changes nothing, leaving only 3 activated.
            context.SetActivated(new DOGroupRight { SecurityRightID = 2 }, false);
            Assert.False(two.IsUserActivated);
            context.SetActivated(new DOUserRight { SecurityRightID = 99 }, true);
            Assert.Equal(new long[] { 3 }, Ids(context));
        }

        [Fact]
        public void FindSecurityRightSearchesTheWholeTree()
        {
            var context = NewTree("A", "A.B", "A.B.C", "D");

            // Lookups by ID and by constant both reach nested rights, and a miss returns null
            // rather than throwing.
            Assert.Equal("A.B.C", context.FindSecurityRight(3).SecurityConst);
            Assert.Equal(4, context.FindSecurityRight("D").SecurityRightID);
            Assert.Equal(3, context.FindSecurityRight("A.B.C").SecurityRightID);
            Assert.Null(context.FindSecurityRight(9));
            Assert.Null(context.FindSecurityRight("A.X"));
        }

        [Fact]
        public void StatesAreIndeterminateWhenOnlyADescendantIsActivated()
        {
            var context = NewTree();
            DOSecurityRight one = context.FindSecurityRight(1), three = context.FindSecurityRight(3);

            context.SetActivated(new DOUserRight { SecurityRightID = 3 }, true);

            // A parent with only a descendant activated is indeterminate (null), the activated
            // right is true, and an untouched right is false; the group state follows the same
            // rule separately.
            Assert.True(one.HasChildUserActivated);
            Assert.Null(one.UserState);
            Assert.True(three.UserState);
            Assert.False(context.FindSecurityRight(4).UserState);
            Assert.False(one.GroupState);

            context.SetActivated(new DOGroupRight { SecurityRightID = 3 }, true);
            Assert.Null(one.GroupState);
            Assert.True(three.GroupState);
        }

        private static DOUserSession NewUserSession(DOUser user, params MellelixModules[] modules)
        {
            var rights = NewTree("Financials", "Financials.Reports", "Financials.Reports.ProfitAndLoss", "Cashbook");
            // Rights 5 and 6 hang under right 4, so the tree holds six rights.
            rights.FindSecurityRight(4).Children.Add(new DOSecurityRight { SecurityRightID = 5, SecurityConst = "JobManagement" });
            rights.FindSecurityRight(4).Children.Add(new DOSecurityRight { SecurityRightID = 6, SecurityConst = "CPS.Enquire" });
            return new DOUserSession(user)
            {
                Licence = modules == null ? null : new DOLicence { Modules = modules },
                SecurityRightContext = rights,
                StaffMember = new DOStaffMember()
            };
        }

        [Fact]
        public void NonAdminNeedsTheModuleAndAnActivatedRight()
        {
            var session = NewUserSession(new DOUser { UserID = 42, Username = "jsmith" }, MellelixModules.Financials);
            session.SecurityRightContext.SetActivated(new DOUserRight { SecurityRightID = 2 }, true);

            // The activated right passes, and so does its parent through the named property, but
            // HasRole with false as the second argument refuses the parent, whose own right is not
            // activated; the unactivated child and the Manage role fail.
            Assert.True(session.HasRoleFinancials_Reports);
            Assert.True(session.HasRoleFinancials);
            Assert.False(session.HasRole("Financials", false));
            Assert.False(session.HasRoleFinancials_Reports_ProfitAndLoss);
            Assert.False(session.HasRoleFinancials_Manage);
            Assert.True(session.HasModuleFinancials);
            Assert.False(session.HasModuleCashbook);

            // With the Financials module gone from the licence, the same activated right no longer
            // grants the role.
            session.Licence.Modules = new[] { MellelixModules.Cashbook };
            Assert.False(session.HasRoleFinancials_Reports);
        }

        [Fact]
        public void SysAdminAndSuperUserPassEveryRole()
        {
            var admin = new DOUser { UserID = 42, Username = "admin" };
            admin.IsSysAdmin = true;
            // Setting IsSysAdmin shows up as a mask value of 1.
            Assert.Equal(1, admin.AttributeMask);
            var sysAdmin = NewUserSession(admin);
            var partner = NewUserSession(new DOUser { UserID = 1, Username = "PARTNER" });

            // A system administrator passes roles even though the licence lists no modules, yet
            // not the Partner role.
            Assert.True(sysAdmin.HasRoleFinancials_Reports_ProfitAndLoss);
            Assert.True(sysAdmin.HasRoleAdmin_Database_Purge);
            Assert.False(sysAdmin.HasRolePartner);
            Assert.True(partner.User.IsSuperUser);
            Assert.True(partner.User.IsPartner);
            Assert.True(partner.HasRoleStaff_Manage);
            Assert.True(partner.HasRolePartner);
            // Super-user status needs both the PARTNER name and user ID 1, since the same name
            // with ID 10 is refused.
            Assert.False(new DOUser { UserID = 10, Username = "PARTNER" }.IsSuperUser);
        }

        [Fact]
        public void ModuleRulesForCpsCashbookAndJobManagement()
        {
            var noLicence = NewUserSession(new DOUser { UserID = 42, Username = "jsmith" }, null);
            noLicence.SecurityRightContext.SetActivated(new DOUserRight { SecurityRightID = 6 }, true);
            // CPS.Enquire passes with no licence at all, though no module is reported.
            Assert.True(noLicence.HasRole("CPS.Enquire", true));
            Assert.False(noLicence.HasModuleFinancials);

            var admin = new DOUser { UserID = 42, Username = "admin", IsSysAdmin = true };
            // Even for a system administrator the Cashbook role follows the licence.
            Assert.False(NewUserSession(admin, MellelixModules.Financials).HasRoleCashbook);
            Assert.True(NewUserSession(admin, MellelixModules.Cashbook).HasRoleCashbook);

            var jobs = NewUserSession(new DOUser { UserID = 42, Username = "jsmith" }, MellelixModules.JobManagement);
            jobs.SecurityRightContext.SetActivated(new DOUserRight { SecurityRightID = 5 }, true);
            Assert.True(jobs.HasRoleJobManagement);
            // Once the licence sets a number of job-management users, the role also needs the
            // staff member flagged as one.
            jobs.Licence.JobManUsers = 3;
            Assert.False(jobs.HasRoleJobManagement);
            jobs.StaffMember.IsJobManagementUser = true;
            Assert.True(jobs.HasRoleJobManagement);
        }

        [Fact]
        public void UserNameAndEmailFallBacks()
        {
            var session = new DOUserSession(new DOUser());
            // With no staff member both name and email read as empty strings, not null.
            Assert.Equal(string.Empty, session.UserFullName);
            Assert.Equal(string.Empty, session.UserEmail);

            var contact = new DOContactDetail { FirstName = "Ann", LastName = "Lee", EmailPersonal = "ann@home.example" };
            session.StaffMember = new DOStaffMember { ContactDetail = contact };
            Assert.Equal("Ann Lee", session.UserFullName);
            Assert.Equal("ann@home.example", session.UserEmail);
            // The business email takes precedence over the personal one once it is set.
            contact.EmailBusiness = "ann@work.example";
            Assert.Equal("ann@work.example", session.UserEmail);
        }
    }
}
