/*
 * Not-found exception for units, derived from ZalralioNotFoundException so handlers for that type
 * also catch it. The string constructor formats a unit IP into UnitNotFoundExceptionFormat, the
 * parameterless form passes that resource without formatting, and the two-argument form wraps an
 * inner exception with a given message.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class UnitNotFoundException : ZalralioNotFoundException
    {
        public UnitNotFoundException()
            : base(ExceptionMessages.UnitNotFoundExceptionFormat)
        {
        }

        public UnitNotFoundException(string unitIp)
            : base(string.Format(ExceptionMessages.UnitNotFoundExceptionFormat, unitIp))
        {
        }

        public UnitNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnitNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the parent Code. The value 3002 is shared with GroupNotFoundException.
        /// </summary>
        public override int Code => (int)ExceptionEnums.NotFound.Unit;
    }
}
