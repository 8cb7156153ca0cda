/*
 * Exercises the server session registry and the database descriptor objects. Logging in registers
 * a DOUserSession under its SessionID. Validate refreshes that session's activity time or throws
 * SessionTimeoutException, and reads drop sessions idle past the timeout. Counts are filtered by
 * application type, database key and staff flags, logout works by session ID or by username and
 * connection, and database locks, display names, compound keys and ordering are checked.
 */
using System;
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.Exceptions;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Staff;
using Mellelix.DataObjects.Transient;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    /// <summary>
    /// The server's session registry is static, so each test uses its own database keys and logs
    /// out what it adds.
    /// </summary>
    public class SessionTests
    {
        /// <summary>
        /// Default connection for every login. Logout by username matches sessions on this exact
        /// string.
        /// </summary>
        private const string Connection = "Server=localhost;Database=Test";
        private static readonly ApplicationType Client = ApplicationType.None;
        /// <summary>
        /// A second application type, so counts can be shown to filter on type.
        /// </summary>
        private static readonly ApplicationType OtherApp = (ApplicationType)1;

        /// <summary>
        /// Builds a session for the named user on a database whose key is databaseKey, then
        /// registers it under the given application type and connection.
        /// </summary>
        private static DOUserSession Login(string username, int databaseKey, DOStaffMember staff = null, ApplicationType? appType = null, string connection = Connection)
        {
            var session = new DOUserSession(new DOUser { Username = username })
            {
                StaffMember = staff,
                CurrentDatabase = new DODatabase("Db" + databaseKey, databaseKey, "Physical" + databaseKey)
            };
            DOServerSession.Login(session, new DOEnvironment(), appType ?? Client, connection);
            return session;
        }

        [Fact]
        public void LoginValidateCountAndLogout()
        {
            var session = Login("anna", 101);

            Assert.Same(session, DOServerSession.GetSession(session.SessionID).UserSession);
            Assert.Contains(DOServerSession.GetSessions(), x => x.UserSession == session);
            // Activity is backdated 30 minutes, and Validate resets it to the current time, as the
            // one-minute check shows.
            DOServerSession.GetSession(session.SessionID).LastActivityDate = DateTime.Now.AddMinutes(-30);
            DOServerSession.Validate(session.SessionID);
            Assert.True((DateTime.Now - DOServerSession.GetSession(session.SessionID).LastActivityDate).TotalMinutes < 1);
            Assert.Equal(1, DOServerSession.CountSessions(Client, 101));

            DOServerSession.Logout(session.SessionID);

            Assert.Null(DOServerSession.GetSession(session.SessionID));
            // After logout, Validate throws with this message. It throws the same exception for an
            // ID that was never registered.
            var error = Assert.Throws<SessionTimeoutException>(() => DOServerSession.Validate(session.SessionID));
            Assert.Equal("Your session has been terminated or timed-out, please close your application and login again.", error.Message);
            Assert.Throws<SessionTimeoutException>(() => DOServerSession.Validate(Guid.NewGuid()));
        }

        [Fact]
        public void SessionsIdleLongerThanTheTimeoutArePrunedOnTheNextRead()
        {
            var idle = Login("ben", 102);
            var recent = Login("cleo", 102);
            // The idle timeout lies between 659 and 661 minutes. The 661-minute session is removed
            // on the next read while the 659-minute one stays, and the count reflects the pruning.
            DOServerSession.GetSession(idle.SessionID).LastActivityDate = DateTime.Now.AddMinutes(-661);
            DOServerSession.GetSession(recent.SessionID).LastActivityDate = DateTime.Now.AddMinutes(-659);

            Assert.Null(DOServerSession.GetSession(idle.SessionID));
            Assert.Throws<SessionTimeoutException>(() => DOServerSession.Validate(idle.SessionID));
            Assert.Equal(1, DOServerSession.CountSessions(Client, 102));
            DOServerSession.Logout(recent.SessionID);
        }

        [Fact]
        public void CountsMatchTheApplicationTypeDatabaseAndStaffFlags()
        {
            // On database 103, dan, eve and fay count for the default type and gus only for
            // OtherApp. The POS count of 2 includes both dan and gus, so the staff-flag counts
            // ignore application type. hal counts only for database 104.
            var sessions = new List<DOUserSession>
            {
                Login("dan", 103, new DOStaffMember { IsPOSUser = true }),
                Login("eve", 103, new DOStaffMember { IsJobManagementUser = true }),
                Login("fay", 103),
                Login("gus", 103, new DOStaffMember { IsPOSUser = true }, OtherApp),
                Login("hal", 104, new DOStaffMember { IsPOSUser = true, IsJobManagementUser = true })
            };

            Assert.Equal(3, DOServerSession.CountSessions(Client, 103));
            Assert.Equal(1, DOServerSession.CountSessions(OtherApp, 103));
            Assert.Equal(2, DOServerSession.CountSessionsPOS(103));
            Assert.Equal(1, DOServerSession.CountSessionsJobManagement(103));
            Assert.Equal(1, DOServerSession.CountSessionsPOS(104));
            sessions.ForEach(x => DOServerSession.Logout(x.SessionID));
        }

        [Fact]
        public void LogoutByUsernameRemovesEverySessionOnThatConnection()
        {
            var first = Login("ivy", 105);
            var second = Login("ivy", 105);
            var otherConnection = Login("ivy", 105, connection: "Server=localhost;Database=Other");
            var otherUser = Login("jon", 105);

            // Only sessions matching both the username and the connection string are removed.
            DOServerSession.Logout("ivy", Connection);

            Assert.Null(DOServerSession.GetSession(first.SessionID));
            Assert.Null(DOServerSession.GetSession(second.SessionID));
            Assert.NotNull(DOServerSession.GetSession(otherConnection.SessionID));
            Assert.NotNull(DOServerSession.GetSession(otherUser.SessionID));
            DOServerSession.Logout(otherConnection.SessionID);
            DOServerSession.Logout(otherUser.SessionID);
        }

        [Fact]
        public void DatabaseLockMatchesByDatabaseKey()
        {
            var database = new DODatabase("Acme", 201, "AcmeDb") { ServiceName = "Main" };
            var sameKey = new DODatabase("Acme copy", 201, "AcmeDb2");
            var otherKey = new DODatabase("Acme", 202, "AcmeDb");

            // Locks are keyed by database key, so locking key 201 twice does not stack. One unlock
            // through either object clears it.
            DOServerSession.LockDatabase(database);
            DOServerSession.LockDatabase(sameKey);

            Assert.True(DOServerSession.IsLockedDatabase(sameKey));
            Assert.False(DOServerSession.IsLockedDatabase(otherKey));
            DOServerSession.UnlockDatabase(sameKey);
            Assert.False(DOServerSession.IsLockedDatabase(database));
        }

        [Fact]
        public void DatabaseDisplayNameKeyAndOrdering()
        {
            var main = new DODatabase("Acme", 2, "AcmeDb") { ServiceName = "Main", ServiceKey = 10 };
            var plain = new DODatabase("Beta", 3, "BetaDb");
            var archive = new DODatabase("Zeta", 4, "ZetaDb") { ServiceName = "Archive" };

            // DisplayName prefixes the service name and " - " only when a service name is set.
            Assert.Equal("Main - Acme", main.DisplayName);
            Assert.Equal("Beta", plain.DisplayName);
            // The service key fills the upper 32 bits and the database key the lower, so swapping
            // the two values (2/1 versus 1/2) gives different keys.
            Assert.Equal((10L << 32) + 2, main.CompoundKey);
            Assert.NotEqual(new DODatabase("A", 2, "A") { ServiceKey = 1 }.CompoundKey, new DODatabase("B", 1, "B") { ServiceKey = 2 }.CompoundKey);

            var list = new List<DODatabase> { main, plain, archive };
            // The comparer orders by DisplayName, and comparing against null returns 0.
            list.Sort(new DatabaseDisplayNameComparer());
            Assert.Equal(new[] { "Archive - Zeta", "Beta", "Main - Acme" }, list.ConvertAll(x => x.DisplayName));
            Assert.Equal(0, new DatabaseDisplayNameComparer().Compare(main, null));
        }
    }
}
