/*
 * Defines argument exceptions that carry a message passed in by the caller;
 * InvalidVersionInfoException derives from the empty VersionInformationException, so both can be
 * caught as that type.
 */
namespace ThoughtWorks.QRCode.ExceptionHandler
{
    using System;

    [Serializable]
    public class InvalidDataBlockException : ArgumentException
    {
        internal string message;

        public InvalidDataBlockException(string message)
        {
            this.message = message;
        }

        /// <summary>
        /// Overridden because the constructor never passes the message to the base class, so the
        /// base Message would not contain it.
        /// </summary>
        public override string Message
        {
            get
            {
                return this.message;
            }
        }
    }

    [Serializable]
    public class InvalidVersionInfoException : VersionInformationException
    {
        internal string message;

        public InvalidVersionInfoException(string message)
        {
            this.message = message;
        }

        public override string Message
        {
            get
            {
                return this.message;
            }
        }
    }

    [Serializable]
    public class VersionInformationException : ArgumentException
    {
    }
}
