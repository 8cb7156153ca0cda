/*
 * Runs one pass through the library in the order a client would. It builds a session with a
 * licence, rights and a database, logs in, validates and logs out on the server side, then reads
 * settings and customer balances, printing each result.
 */
using System;
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.Exceptions;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Customers;
using Mellelix.DataObjects.Staff;
using Mellelix.DataObjects.Transient;

namespace Mellelix.DataObjects.Example
{
    /// <summary>
    /// Does the caller's part: builds a user session, logs it in on the server side, reads the
    /// application settings and a customer's monthly balances, and prints what the library computes.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            #region User session

            // The signature check refuses a licence that the maker did not sign.
            DOLicence licence = new DOLicence { LicenceXml = "<Licence><CompanyName>Acme</CompanyName></Licence>" };
            try
            {
                // A refused licence surfaces as a MellelixException, and the handler prints both
                // its message and the message of the exception it wraps.
                licence.DecodeLicence();
            }
            catch (MellelixException ex)
            {
                Console.WriteLine("DecodeLicence: " + ex.Message + " " + ex.InnerException.Message);
            }
            // Modules are assigned after the decode attempt, so this list is what the session's
            // licence holds whatever DecodeLicence did.
            licence.Modules = new[] { MellelixModules.Financials, MellelixModules.Cashbook };

            DOSecurityRight reports = new DOSecurityRight { SecurityRightID = 2, SecurityConst = "Financials.Reports", Name = "Reports" };
            DOSecurityRight financials = new DOSecurityRight { SecurityRightID = 1, SecurityConst = "Financials", Name = "Financials" };
            financials.Children.Add(reports);
            DOSecurityRightContext rights = new DOSecurityRightContext();
            rights.SecurityRights.Add(financials);
            // Only the right with ID 2, the Reports child under Financials, is activated, and no
            // right in the tree has a Manage constant. The three lines below therefore check a
            // granted role, a licensed module and a role with no right behind it.
            rights.SetActivated(new DOUserRight { SecurityRightID = 2 }, true);

            DOUser user = new DOUser { UserID = 42, Username = "jsmith" };
            DOUserSession session = new DOUserSession(user)
            {
                StaffMember = new DOStaffMember(),
                Licence = licence,
                SecurityRightContext = rights,
                CurrentDatabase = new DODatabase("Acme", 1, "AcmeDb") { ServiceName = "Main" }
            };
            Console.WriteLine("HasRoleFinancials_Reports: " + session.HasRoleFinancials_Reports);
            Console.WriteLine("HasModuleCashbook: " + session.HasModuleCashbook);
            Console.WriteLine("HasRoleFinancials_Manage: " + session.HasRoleFinancials_Manage);

            #endregion

            #region Server session

            ApplicationType appType = ApplicationType.None;
            DOServerSession.Login(session, new DOEnvironment(), appType, "Server=localhost;Database=AcmeDb");
            // Validate and CountSessions come between Login and Logout, while the session is still
            // logged in. After Logout, the same ID makes Validate throw the
            // SessionTimeoutException caught below.
            DOServerSession.Validate(session.SessionID);
            Console.WriteLine("CountSessions for " + session.CurrentDatabase.DisplayName + ": " + DOServerSession.CountSessions(appType, session.CurrentDatabase.DatabaseKey));
            DOServerSession.Logout(session.SessionID);
            try
            {
                DOServerSession.Validate(session.SessionID);
            }
            catch (SessionTimeoutException ex)
            {
                Console.WriteLine("Validate after Logout: " + ex.Message);
            }

            #endregion

            #region Application settings

            DOApplicationSettingContext settings = new DOApplicationSettingContext();
            // Values go in as their stored text, and "False" is the form ConvertToString writes
            // for a bool.
            settings.ApplicationSettings.Add(new DOApplicationSetting { Constant = "System.DecimalPlaces", Value = "2" });
            settings.ApplicationSettings.Add(new DOApplicationSetting { Constant = "System.MultiCurrencyActive", Value = "False" });
            Console.WriteLine("System_DecimalPlaces: " + settings.System_DecimalPlaces + ", NumericMask: " + settings.NumericMask);
            settings.System_DecimalPlaces = 3;
            Console.WriteLine("IsDirty(\"System.DecimalPlaces\") after setting 3: " + settings.IsDirty("System.DecimalPlaces"));

            #endregion

            #region Customer balances

            // Only Month1 to Month3 are given, and both queries ask about dates from April to June
            // 2023, starting from Year's date.
            DOCustomerBalance balance = new DOCustomerBalance { Year = new DateTime(2023, 4, 1), Month1 = 100, Month2 = 250.5, Month3 = 75 };
            Console.WriteLine("GetMonthBalance(2023-05-10): " + balance.GetMonthBalance(new DateTime(2023, 5, 10)));
            Console.WriteLine("GetTotalBalanceBetweenDates(2023-04-01, 2023-06-30): " + balance.GetTotalBalanceBetweenDates(new DateTime(2023, 4, 1), new DateTime(2023, 6, 30)));

            #endregion
        }
    }
}
