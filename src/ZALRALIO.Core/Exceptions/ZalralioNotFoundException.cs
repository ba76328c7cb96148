/*
 * General not-found exception and the parent of the group, unit and user not-found types. Its
 * constructors take the default resource message, a caller message, a message with an inner
 * exception, or serialization data; Code reads ExceptionEnums.Global.NotFound, and each of those
 * three subclasses overrides it with its own value.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions
{
    public class ZalralioNotFoundException : ZalralioException
    {
        public ZalralioNotFoundException()
            : base(ExceptionMessages.ZalralioNotFoundException)
        {
        }

        public ZalralioNotFoundException(string message)
            : base(message)
        {
        }

        public ZalralioNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ZalralioNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code, so 3000 is seen through any reference type.
        /// </summary>
        public override int Code => (int)ExceptionEnums.Global.NotFound;
    }
}
