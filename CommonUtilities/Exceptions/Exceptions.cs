using System;

namespace Mellelix.CommonUtilities.Exceptions
{
    /// <summary>
    /// An error raised by the application's own code, wrapping the failure that caused it.
    /// </summary>
    [Serializable]
    public class MellelixException : Exception
    {
        public MellelixException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The session has been logged out or has timed out.
    /// </summary>
    [Serializable]
    public class SessionTimeoutException : Exception
    {
        public SessionTimeoutException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A record is locked by another user.
    /// </summary>
    [Serializable]
    public class RecordLockException : Exception
    {
    }
}
