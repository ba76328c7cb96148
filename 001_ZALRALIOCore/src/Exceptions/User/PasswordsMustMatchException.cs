using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.User
{
    /// <summary>
    /// Derives from the not-found type, so catch blocks for ZalralioNotFoundException also catch it.
    /// </summary>
    public class PasswordsMustMatchException : ZalralioNotFoundException
    {
        public PasswordsMustMatchException()
            : base(ExceptionMessages.PasswordsMustMatch)
        {
        }

        public PasswordsMustMatchException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PasswordsMustMatchException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This hides the parent Code. 1002 is seen only through this static type; a base reference
        /// reads 1000.
        /// </summary>
        public virtual new int Code => 1002;
    }
}
