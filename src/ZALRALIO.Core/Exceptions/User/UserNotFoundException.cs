/*
 * Not-found exception for users, derived from ZalralioNotFoundException so a handler for that type
 * also catches it. The string constructor formats a user name into UserNotFoundExceptionFormat,
 * the parameterless one uses the fixed UserNotFoundException text, and the two-argument one wraps
 * an inner exception with a given message.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.User
{
    public class UserNotFoundException : ZalralioNotFoundException
    {
        public UserNotFoundException()
            : base(ExceptionMessages.UserNotFoundException)
        {
        }

        public UserNotFoundException(string userName)
            : base(string.Format(ExceptionMessages.UserNotFoundExceptionFormat, userName))
        {
        }

        public UserNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UserNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the parent Code, so a base reference also reads 3001.
        /// </summary>
        public override int Code => (int)ExceptionEnums.NotFound.User;
    }
}
