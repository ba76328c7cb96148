/*
 * Exception for exceeding a unit upgrade limit, derived directly from ZalralioException. The
 * parameterless form uses the UnitsUpgradeLimitException resource, the string form runs that same
 * resource through string.Format with the unit IP, and the two-argument form wraps an inner
 * exception. Code reads ExceptionEnums.InProgress.Unit.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class UnitsUpgradeLimitException : ZalralioException
    {
        public UnitsUpgradeLimitException()
            : base(ExceptionMessages.UnitsUpgradeLimitException)
        {
        }

        public UnitsUpgradeLimitException(string unitIp)
            : base(string.Format(ExceptionMessages.UnitsUpgradeLimitException, unitIp))
        {
        }

        public UnitsUpgradeLimitException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnitsUpgradeLimitException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code. It shares 7001 with UnitsUpgradeInProgressException.
        /// </summary>
        public override int Code => (int)ExceptionEnums.InProgress.Unit;
    }
}
