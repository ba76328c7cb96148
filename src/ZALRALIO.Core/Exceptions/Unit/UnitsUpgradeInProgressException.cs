using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class UnitsUpgradeInProgressException : ZalralioException
    {
        public UnitsUpgradeInProgressException()
            : base(ExceptionMessages.UnitsUpgradeInProgressException)
        {
        }

        public UnitsUpgradeInProgressException(string unitName)
            : base(string.Format(ExceptionMessages.UnitsUpgradeInProgressExceptionFormat, unitName))
        {
        }

        public UnitsUpgradeInProgressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnitsUpgradeInProgressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// This overrides the base Code. The value 7001 is shared with UnitsUpgradeLimitException, so
        /// the code alone cannot tell the two apart.
        /// </summary>
        public override int Code => (int)ExceptionEnums.InProgress.Unit;
    }
}
