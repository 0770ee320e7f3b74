namespace EvlaVia.BookWindows.Module.Import
{
    /// <summary>
    /// The base of the book window's own exceptions: a message and the exception that caused it.
    /// </summary>
    public class BaseException : System.Exception
    {
        /// <summary>
        /// Makes the exception with its message and inner exception.
        /// </summary>
        public BaseException(string pMessage, System.Exception pInner)
            : base(pMessage, pInner)
        {
        }
    }

    /// <summary>
    /// Kinds of security failure.
    /// </summary>
    public enum SecurityExceptionType
    {
        WrongPassword
    }

    /// <summary>
    /// Thrown when a book refuses access (a wrong password).
    /// </summary>
    public class SecuriyException : BaseException
    {
        /// <summary>
        /// The kind of failure.
        /// </summary>
        public SecurityExceptionType Type { get; private set; }

        /// <summary>
        /// Makes the exception for the kind of failure.
        /// </summary>
        public SecuriyException(SecurityExceptionType pType, string pMessage)
            : base(pMessage, null)
        {
            Type = pType;
        }
    }

    /// <summary>
    /// Thrown when a book file's version can't be read by this program.
    /// </summary>
    public class VersionException : BaseException
    {
        /// <summary>
        /// The version the file was found to have.
        /// </summary>
        public BookVersion.VersionNumber Version { get; private set; }

        /// <summary>
        /// Makes the exception for the version found.
        /// </summary>
        public VersionException(BookVersion.VersionNumber pVersion, string pMessage)
            : base(pMessage, null)
        {
            Version = pVersion;
        }
    }
}
