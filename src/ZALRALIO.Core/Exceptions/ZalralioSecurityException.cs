/*
 * General security exception derived from ZalralioException, for errors reported under the
 * Global.Security code. It follows the other base exceptions: a default message from the
 * ExceptionMessages resources, a caller-supplied message, a message wrapping an inner exception,
 * and a protected constructor for serialization.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions
{
    public class ZalralioSecurityException : ZalralioException
    {
        public ZalralioSecurityException()
            : base(ExceptionMessages.ZalralioSecurityException)
        {
        }

        public ZalralioSecurityException(string message)
            : base(message)
        {
        }

        public ZalralioSecurityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ZalralioSecurityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code, so a base reference also reads 2000.
        /// </summary>
        public override int Code => (int)ExceptionEnums.Global.Security;
    }
}
