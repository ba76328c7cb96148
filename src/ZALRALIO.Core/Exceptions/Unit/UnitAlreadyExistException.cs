/*
 * Exception for a unit that already exists, derived directly from ZalralioException. The
 * parameterless and the IP constructors both take their text from the UnitAlredyExistException
 * resource; the IP form passes it through string.Format with the address as the argument, and the
 * two-argument form wraps an inner exception.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class UnitAlreadyExistException : ZalralioException
    {
        public UnitAlreadyExistException()
            : base(ExceptionMessages.UnitAlredyExistException)
        {
        }

        public UnitAlreadyExistException(string unitIp)
            : base(string.Format(ExceptionMessages.UnitAlredyExistException, unitIp))
        {
        }

        public UnitAlreadyExistException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnitAlreadyExistException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code, so a base reference also reads 5002.
        /// </summary>
        public override int Code => (int)ExceptionEnums.AlredyExist.Unit;
    }
}
