/*
 * Log entry shaped for data-contract serialization. All eight properties are DataMembers, so they
 * travel together: message, time, Serilog level, device name and address, operation name and
 * status, and the sub-operation results.
 */
using System;
using System.Runtime.Serialization;
using Serilog.Events;
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Logs
{
    [DataContract]
    public class LogInfo
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public DateTime RaiseDate { get; set; }

        [DataMember]
        public LogEventLevel EventLevel { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public string OperationName { get; set; }

        [DataMember]
        public OperationStatus OperationStatus { get; set; }

        [DataMember]
        public LogSubOperation[] SubOperations { get; set; }
    }
}
