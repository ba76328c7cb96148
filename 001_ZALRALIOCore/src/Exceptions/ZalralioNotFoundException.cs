using System;
using System.Runtime.Serialization;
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
        /// This hides the base Code and does not override it, so an ZalralioException reference
        /// still reads 1000.
        /// </summary>
        public virtual new int Code => 3000;
    }
}
