/*
 * Result of one named step inside a logged operation.
 */
using System.Runtime.Serialization;
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Logs
{
    [DataContract]
    public class LogSubOperation
    {
        public LogSubOperation(string operationName, OperationStatus operationStatus)
        {
            OperationName = operationName;
            // The status enum is stored as its integer value, so the contract carries a number
            // instead of the enum type.
            OperationStatus = (int)operationStatus;
        }

        [DataMember]
        public string OperationName { get; set; }

        [DataMember]
        public int OperationStatus { get; set; }
    }
}
