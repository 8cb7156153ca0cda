/*
 * Ties a user session to an environment, an application type and a connection string, and records
 * when the session started and when it was last active.
 */
namespace Mellelix.DataObjects.Transient
{
    using System;
    using Mellelix.CommonUtilities;

    public class DOUserServerSession
    {
        public DOUserSession UserSession { get; set; }

        public DOEnvironment Environment { get; set; }

        public ApplicationType AppType { get; set; }

        public string ConnectionString { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime LastActivityDate { get; set; }

        public DOUserServerSession(DOUserSession userSession, DOEnvironment environment, 
            ApplicationType appType, string connectionString)
        {
            UserSession = userSession;
            Environment = environment;
            AppType = appType;
            ConnectionString = connectionString;
            // DateTime.Now gives local time. Copying it into LastActivityDate makes both values
            // equal until a caller updates the activity time.
            StartDate = DateTime.Now;
            LastActivityDate = StartDate;
        }
    }
}
