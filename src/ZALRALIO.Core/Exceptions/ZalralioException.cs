using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions
{
    /// <summary>
    /// Base for the tool's errors, with a numeric Code that callers can report. Subclasses
    /// override Code, so code holding an ZalralioException reference sees their own code.
    /// </summary>
    public class ZalralioException : Exception
    {
        public ZalralioException()
            : base(ExceptionMessages.ZalralioException)
        {
        }

        public ZalralioException(string message)
            : base(message)
        {
        }

        public ZalralioException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ZalralioException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Generic error code.
        /// </summary>
        public virtual int Code => (int)ExceptionEnums.Global.Base;
    }
}
