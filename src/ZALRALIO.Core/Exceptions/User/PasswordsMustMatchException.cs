using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.User
{
    /// <summary>
    /// Derives from the bad-request type, so it is reported as a bad request.
    /// </summary>
    public class PasswordsMustMatchException : ZalralioBadRequestException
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
        /// This overrides the parent Code, so a base reference also reads 1002.
        /// </summary>
        public override int Code => (int)ExceptionEnums.Base.PasswordsMustMatch;
    }
}
