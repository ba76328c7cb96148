using System;
using System.Runtime.Serialization;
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
        /// This hides the base Code and does not override it, so a base reference still reads 1000.
        /// </summary>
        public virtual new int Code => 2000;
    }
}
