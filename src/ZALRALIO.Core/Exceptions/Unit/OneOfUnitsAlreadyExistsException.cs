/*
 * Exception for a unit that already exists, derived directly from ZalralioException. The
 * single-string constructor takes a unit IP and formats it into the
 * OneOfUnitsAlreadyExistsException resource string, the message-plus-inner form wraps another
 * failure, and the parameterless form uses the UnitAlredyExistException text.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class OneOfUnitsAlreadyExistsException : ZalralioException
    {
        public OneOfUnitsAlreadyExistsException()
            : base(ExceptionMessages.UnitAlredyExistException)
        {
        }

        public OneOfUnitsAlreadyExistsException(string unitIp)
            : base(string.Format(ExceptionMessages.OneOfUnitsAlreadyExistsException, unitIp))
        {
        }

        public OneOfUnitsAlreadyExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected OneOfUnitsAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code, so a base reference also reads 6002.
        /// </summary>
        public override int Code => (int)ExceptionEnums.OneOfAlreadyExist.Unit;
    }
}
