/*
 * General bad-request exception, derived from ZalralioException and the parent of more specific
 * bad-request errors such as the password mismatch exception. It offers four constructors: the
 * default resource message, a caller message, a message with an inner exception, and
 * serialization; Code reads ExceptionEnums.Global.BadRequest, which subclasses may override again.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions
{
    public class ZalralioBadRequestException : ZalralioException
    {
        public ZalralioBadRequestException()
            : base(ExceptionMessages.ZalralioBadRequestException)
        {
        }

        public ZalralioBadRequestException(string message)
            : base(message)
        {
        }

        public ZalralioBadRequestException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ZalralioBadRequestException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code, so 4000 is seen through any reference type.
        /// </summary>
        public override int Code => (int)ExceptionEnums.Global.BadRequest;
    }
}
