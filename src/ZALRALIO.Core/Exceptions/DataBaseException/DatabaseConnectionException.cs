/*
 * Exception for a failed database connection. The parameterless form uses the
 * DataBaseConnectionFailed resource message, and Code reports the Base.DataBaseServerShutDown enum
 * member, so callers keying on Code see that value.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.DataBaseException
{
    public class DatabaseConnectionException : ZalralioException
    {
        public DatabaseConnectionException()
            : base(ExceptionMessages.DataBaseConnectionFailed)
        {
        }

        public DatabaseConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        protected DatabaseConnectionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override int Code => (int)ExceptionEnums.Base.DataBaseServerShutDown;
    }
}
