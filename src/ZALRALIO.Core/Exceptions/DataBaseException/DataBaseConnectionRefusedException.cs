/*
 * Exception for a refused database connection, with a Code taken from ExceptionEnums.Base and, by
 * default, a message from the ExceptionMessages resources. The protected constructor lets the base
 * Exception serialization path rebuild it from stored data.
 */
using System;
using System.Net.Sockets;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.DataBaseException
{
    public class DatabaseConnectionRefusedException : ZalralioException
    {
        public DatabaseConnectionRefusedException()
            : base(ExceptionMessages.DataBaseConnectionRefused)
        {
        }

        public DatabaseConnectionRefusedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        protected DatabaseConnectionRefusedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override int Code => (int)ExceptionEnums.Base.DataBaseConnectionRefused;
    }
}
