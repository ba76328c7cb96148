using System;
using System.Runtime.Serialization;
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
        /// This hides the base Code and does not override it. Only code holding a reference of this
        /// static type sees 4000.
        /// </summary>
        public virtual new int Code => 4000;
    }
}
