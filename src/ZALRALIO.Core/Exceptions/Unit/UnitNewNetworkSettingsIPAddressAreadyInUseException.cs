/*
 * Exception for a new unit network setting whose IP address is already in use, derived directly
 * from ZalralioException. The parameterless form uses the IpAddressAlreadyInUse resource as it is,
 * while the IP constructor formats the address into that same resource; Code reads
 * ExceptionEnums.IpAlreadyInUse.Unit.
 */
using System;
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Core.Exceptions.Unit
{
    public class UnitNewNetworkSettingsIpAddressAreadyInUseException : ZalralioException
    {
        public UnitNewNetworkSettingsIpAddressAreadyInUseException()
            : base(ExceptionMessages.IpAddressAlreadyInUse)
        {
        }

        public UnitNewNetworkSettingsIpAddressAreadyInUseException(string unitIp)
             : base(string.Format(ExceptionMessages.IpAddressAlreadyInUse, unitIp))
        {
        }

        public UnitNewNetworkSettingsIpAddressAreadyInUseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnitNewNetworkSettingsIpAddressAreadyInUseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override int Code => (int)ExceptionEnums.IpAlreadyInUse.Unit;
    }
}
