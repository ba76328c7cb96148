/*
 * Tracks multi-unit operations by Guid: RegisterOperation or RegisterOperationBatch returns the
 * Guid that the push and cancel calls then need, so registration comes first. A batch covers
 * several operation types, and pushes to it name the type and the unit IP; optional callbacks per
 * type take a string and an OperationStatus.
 */
using System;
using System.Collections.Generic;

using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.HostedServices.Interfaces
{
    public interface INotificationService
    {
        Guid RegisterOperation(OperationTypeEnum operationType, int unitsCount);

        void PushUnitSuccess(Guid operationGuid);

        void PushUnitFail(Guid operationGuid);

        void CancelOperationNotification(Guid operationGuid);

        Guid RegisterOperationBatch(
            OperationTypeEnum[] operationTypesBatch,
            int unitsCount,
            Dictionary<OperationTypeEnum, Action<string, OperationStatus>> operationsCallbacks = null,
            OperationTypeEnum? mainOperation = null);

        void RegisterOperationCallbacksToBatch(Guid operationGuid, Dictionary<OperationTypeEnum, Action<string, OperationStatus>> operationsCallbacks);

        void PushUnitSuccessToBatch(Guid operationGuid, OperationTypeEnum operationType, string unitIp);

        void PushUnitFailToBatch(Guid operationGuid, OperationTypeEnum operationType, string unitIp);
    }
}
