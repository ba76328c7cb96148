/*
 * Outcome of one operation type, given as the counts of units that succeeded and failed.
 */
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.SignalR
{
    public class OperationCompleted
    {
        public OperationTypeEnum OperationType { get; set; }

        public int SuccessUnitsCount { get; set; }

        public int FailedUnitsCount { get; set; }
    }
}
