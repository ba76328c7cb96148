/*
 * Tracks operations that run over a number of units and tells SignalR clients through IHubService
 * when each has finished. RegisterOperation returns a Guid for a single operation; units then
 * report with PushUnitSuccess or PushUnitFail, and once successes plus failures reach the total
 * the entry is removed and sent as OperationCompleted. A batch groups several operation types over
 * the same units, may call a per-type callback with the unit IP and status on each report, and
 * finishes when its main operation, or else every operation, has all units. Reports for unknown or
 * finished Guids are ignored.
 */
using Microsoft.AspNetCore.SignalR;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Hub;
using ZALRALIO.Core.Models.SignalR;

namespace ZALRALIO.Core.HostedServices
{
    public class NotificationService : INotificationService
    {
        private readonly IHubService hubService;

        private readonly ConcurrentDictionary<Guid, OperationDetails> operationsInProcess = new ConcurrentDictionary<Guid, OperationDetails>();
        private readonly ConcurrentDictionary<Guid, OperationsBatchDetails> operationsBatchesInProcess = new ConcurrentDictionary<Guid, OperationsBatchDetails>();

        public NotificationService(IHubService hubService)
        {
            this.hubService = hubService;
        }
        /// <summary>
        /// Completion is only checked when a unit reports, so with unitsCount 0 nothing is sent
        /// until the first report, which finishes it at once (0 &lt;= 1).
        /// </summary>
        public Guid RegisterOperation(OperationTypeEnum operationType, int unitsCount)
        {
            var operationGuid = Guid.NewGuid();
            var operationDetails = new OperationDetails { OperationType = operationType, SuccessUnitsCount = 0, FailedUnitsCount = 0, UnitsTotalCount = unitsCount };

            operationsInProcess.TryAdd(operationGuid, operationDetails);

            return operationGuid;
        }

        /// <summary>
        /// Operation types must be distinct, as ToDictionary throws ArgumentException on a repeat.
        /// A given mainOperation must be among them, or IsCompleted throws KeyNotFoundException on
        /// the first report. The callbacks dictionary is stored as passed, not copied.
        /// </summary>
        public Guid RegisterOperationBatch(OperationTypeEnum[] operationTypesBatch, int unitsCount, Dictionary<OperationTypeEnum, Action<string, OperationStatus>> operationsCallbacks = null, OperationTypeEnum? mainOperation = null)
        {
            var operationGuid = Guid.NewGuid();
            var operationsBatchDetails = new OperationsBatchDetails { UnitsTotalCount = unitsCount, OperationsCallbacks = operationsCallbacks, MainOperation = mainOperation };

            operationsBatchDetails.Operations = operationTypesBatch.Select(operationType => new OperationCompleted { OperationType = operationType, SuccessUnitsCount = 0, FailedUnitsCount = 0 })
                                                                   .ToDictionary(operation => operation.OperationType);

            operationsBatchesInProcess.TryAdd(operationGuid, operationsBatchDetails);

            return operationGuid;
        }

        /// <summary>
        /// Unknown or finished batches are ignored. A first set is stored as given; a later set is
        /// merged into a new dictionary, which throws ArgumentException if an operation type
        /// already has a callback, and a null set then throws ArgumentNullException from Concat.
        /// </summary>
        public void RegisterOperationCallbacksToBatch(Guid operationGuid, Dictionary<OperationTypeEnum, Action<string, OperationStatus>> operationsCallbacks)
        {
            OperationsBatchDetails operationsBatchDetails = null;
            operationsBatchesInProcess.TryGetValue(operationGuid, out operationsBatchDetails);

            if (operationsBatchDetails == null)
            {
                return;
            }

            if(operationsBatchDetails.OperationsCallbacks == null)
            {
                operationsBatchDetails.OperationsCallbacks = operationsCallbacks;
            }
            else
            {
                operationsBatchDetails.OperationsCallbacks = operationsBatchDetails.OperationsCallbacks
                .Concat(operationsCallbacks)
                .ToDictionary(operation => operation.Key, operation => operation.Value);
            }
        }

        /// <summary>
        /// A Guid that is unknown, cancelled or already completed is ignored, so reports arriving
        /// after completion are dropped.
        /// </summary>
        public void PushUnitSuccess(Guid operationGuid)
        {
            OperationDetails operationDetails = null;
            operationsInProcess.TryGetValue(operationGuid, out operationDetails);

            if (operationDetails != null)
            {
                // Units report from several threads, so each count is raised under a lock.
                lock (operationDetails)
                {
                    operationDetails.SuccessUnitsCount++;
                }
                CheckIfFinishedAndCompleteWatch(operationGuid, operationDetails);
            }
        }

        public void PushUnitSuccessToBatch(Guid operationGuid, OperationTypeEnum operationType, string unitIp)
        {
            OperationsBatchDetails operationsBatchDetails = null;
            operationsBatchesInProcess.TryGetValue(operationGuid, out operationsBatchDetails);

            if (operationsBatchDetails != null)
            {
                // Throws if the type was not registered in this batch. Units report from several
                // threads, so each count is raised under a lock.
                lock (operationsBatchDetails)
                {
                    operationsBatchDetails.Operations[operationType].SuccessUnitsCount++;
                }

                // The callback runs after the count rises and before the completion check, outside
                // the lock; if it throws, the batch is not checked for completion on this report.
                if (operationsBatchDetails.OperationsCallbacks != null && operationsBatchDetails.OperationsCallbacks.ContainsKey(operationType))
                {
                    operationsBatchDetails.OperationsCallbacks[operationType].Invoke(unitIp, OperationStatus.Pass);
                }
                CheckIfBatchFinishedAndCompleteWatch(operationGuid, operationsBatchDetails);
            }
        }

        /// <summary>
        /// Counts a failure the same way; failures count toward the total, so 3 units with 1
        /// success and 2 failures still finish the operation.
        /// </summary>
        public void PushUnitFail(Guid operationGuid)
        {
            OperationDetails operationDetails = null;
            operationsInProcess.TryGetValue(operationGuid, out operationDetails);

            if (operationDetails != null)
            {
                lock (operationDetails)
                {
                    operationDetails.FailedUnitsCount++;
                }
                CheckIfFinishedAndCompleteWatch(operationGuid, operationDetails);
            }
        }

        /// <summary>
        /// Drops a single operation without sending any notice; later reports for it are ignored.
        /// Batches are not touched here.
        /// </summary>
        public void CancelOperationNotification(Guid operationGuid)
        {
            OperationDetails? operationDetails;
            operationsInProcess.TryRemove(operationGuid, out operationDetails);
        }

        /// <summary>
        /// Mirrors PushUnitSuccessToBatch with a failure count and OperationStatus.Fail passed to
        /// the callback; an operation type not in the batch throws KeyNotFoundException inside the
        /// lock.
        /// </summary>
        public void PushUnitFailToBatch(Guid operationGuid, OperationTypeEnum operationType, string unitIp)
        {
            OperationsBatchDetails operationsBatchDetails = null;
            operationsBatchesInProcess.TryGetValue(operationGuid, out operationsBatchDetails);

            if (operationsBatchDetails != null)
            {
                lock (operationsBatchDetails)
                {
                    operationsBatchDetails.Operations[operationType].FailedUnitsCount++;
                }
                if (operationsBatchDetails.OperationsCallbacks != null && operationsBatchDetails.OperationsCallbacks.ContainsKey(operationType))
                {
                    operationsBatchDetails.OperationsCallbacks[operationType].Invoke(unitIp, OperationStatus.Fail);
                }
                CheckIfBatchFinishedAndCompleteWatch(operationGuid, operationsBatchDetails);
            }
        }

        /// <summary>
        /// Uses &lt;= so a total passed by extra reports still counts as finished. Example:
        /// UnitsTotalCount 3 with 2 successes and 1 failure gives 3 &lt;= 3, so the entry is
        /// removed and the whole OperationDetails, UnitsTotalCount included, is sent.
        /// </summary>
        private void CheckIfFinishedAndCompleteWatch(Guid operationGuid, OperationDetails operationDetails)
        {
            if (operationDetails.UnitsTotalCount <= operationDetails.SuccessUnitsCount + operationDetails.FailedUnitsCount)
            {
                // Only the thread that removes the entry sends, so two threads finishing together
                // send one notice.
                if (operationsInProcess.TryRemove(operationGuid, out operationDetails))
                {
                    hubService.SendMessageToAll(SignalRMessages.OperationCompleted, operationDetails);
                }
            }
        }

        private void CheckIfBatchFinishedAndCompleteWatch(Guid operationGuid, OperationsBatchDetails operationsBatchDetails)
        {
            // Each operation of the finished batch is sent as its own completed notice, by the
            // thread that removes the batch.
            if (operationsBatchDetails.IsCompleted && operationsBatchesInProcess.TryRemove(operationGuid, out operationsBatchDetails))
            {
                // When completion came from MainOperation, the other operations can be sent with
                // counts still below the total.
                var operations = operationsBatchDetails.Operations.Values;
                foreach (var operation in operations)
                {
                    hubService.SendMessageToAll(SignalRMessages.OperationCompleted, operation);
                }
            }
        }

        /// <summary>
        /// A single operation's counts plus the number of units it waits for.
        /// </summary>
        private class OperationDetails : OperationCompleted
        {
            public int UnitsTotalCount { get; set; }
        }

        /// <summary>
        /// State of one batch: one OperationCompleted per type, keyed by type, the optional
        /// callbacks, and one unit total shared by all its operations.
        /// </summary>
        private class OperationsBatchDetails
        {
            public OperationTypeEnum? MainOperation { get; set; }

            public Dictionary<OperationTypeEnum, OperationCompleted> Operations { get; set; }

            public Dictionary<OperationTypeEnum, Action<string, OperationStatus>> OperationsCallbacks { get; set; }

            public int UnitsTotalCount { get; set; }

            /// <summary>
            /// With a main operation only its counts decide: total 4 with the main at 3 successes
            /// and 1 failure is complete whatever the others show. Without one, every operation
            /// must reach 4; an empty Operations set counts as complete, since All is true on no
            /// elements.
            /// </summary>
            public bool IsCompleted
            {
                get
                {
                    if (MainOperation.HasValue)
                    {
                        return UnitsTotalCount <= Operations[MainOperation.Value].SuccessUnitsCount +
                                                  Operations[MainOperation.Value].FailedUnitsCount;
                    }

                    return Operations.All(operation => UnitsTotalCount <= operation.Value.SuccessUnitsCount +
                                                                          operation.Value.FailedUnitsCount);
                }
            }
        }
    }
}
