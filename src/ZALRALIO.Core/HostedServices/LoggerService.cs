/*
 * Writes log entries through Serilog and, for exceptions and unit operation results, also
 * broadcasts each entry as a LogInfo to every SignalR client and raises a count of unread logs.
 * Exceptions are logged at Error level; pass and fail results are logged at Warning level, either
 * from a ready LogMessage or from one built out of operation name, device name and IP. LogToFile
 * and LogToFileAsync write at Information level only, with no broadcast and no count change.
 * GetCountUnreadLogs reads the count and CleanCountOfUreadLogs sets it back to zero.
 */
using System;
using Serilog.Events;
using Serilog;
using Microsoft.AspNetCore.SignalR;
using ZALRALIO.Core.Hub;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.HostedServices.Interfaces;
using System.Threading;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Logs;

namespace ZALRALIO.Core.HostedServices
{
    public class LoggerService : ILoggerService
    {
        private readonly ILogger logger;
        private readonly IHubContext<ZalralioUnitHub> hubContext;
        /// <summary>
        /// Unread entries since the last reset; raised once for each exception or operation result,
        /// never by the Information-level methods.
        /// </summary>
        private int countUnreadLogs = 0;
        
        public LoggerService(ILogger logger, IHubContext<ZalralioUnitHub> hubContext)
        {
            this.logger = logger;
            this.hubContext = hubContext;
        }

        /// <summary>
        /// Sets the unread count to zero; notices already sent to clients are not touched.
        /// </summary>
        public void CleanCountOfUreadLogs()
        {
            countUnreadLogs = 0;
        }

        public int GetCountUnreadLogs()
        {
            return countUnreadLogs;
        }

        /// <summary>
        /// Needs a non-null exception, as its Message is read at once; a null Message becomes an
        /// empty string. The stamp is DateTime.Now at full precision, unlike the trimmed stamp of
        /// operation results.
        /// </summary>
        public void LogExeption(Exception exception)
        {
            var logInfo = new LogInfo()
            {
                EventLevel = LogEventLevel.Error,
                OperationStatus = OperationStatus.Fail,
                RaiseDate = DateTime.Now,
                Message = exception.Message ?? ""
            };

            // The exception object itself is attached to the Serilog event, while clients get only
            // the message text.
            logger.Error(exception, "{ExceptionMessage}", logInfo.Message);

            IncreamentCountOfUnreadLogs(logInfo);
        }

        /// <summary>
        /// Builds a LogMessage from the three strings, leaving SubOperations at its default, and
        /// logs it as failed; the string overload of LogPassOperation does the same for a pass.
        /// </summary>
        public void LogFailOperation(string operationName, string deviceName, string unitIp)
        {
            var logMessage = new LogMessage();
            logMessage.OperationName = operationName;
            logMessage.DeviceName = deviceName;
            logMessage.DeviceIp = unitIp;

            LogUnitOperationStatus(logMessage, OperationStatus.Fail);
        }

        public void LogFailOperation(LogMessage logMessage)
        {
            LogUnitOperationStatus(logMessage, OperationStatus.Fail);
        }

        public void LogPassOperation(string operationName, string deviceName, string unitIp)
        {
            var logMessage = new LogMessage();
            logMessage.OperationName = operationName;
            logMessage.DeviceName = deviceName;
            logMessage.DeviceIp = unitIp;

            LogUnitOperationStatus(logMessage, OperationStatus.Pass);
        }

        public void LogPassOperation(LogMessage logMessage)
        {
            LogUnitOperationStatus(logMessage, OperationStatus.Pass);
        }

        public void LogToFile(string message)
        {
            logger.Information(message);
        }
        
        public async Task LogToFileAsync(string message)
        {
            logger.Information(message);
        }

        private void LogUnitOperationStatus(LogMessage logMessage, OperationStatus operationStatus)
        {
            var now = DateTime.Now;
            // Rebuilding the stamp from its parts drops ticks below the millisecond and gives a
            // DateTime of Unspecified kind: 10:15:30.1234567 becomes 10:15:30.123.
            var raiseTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond);

            // The client text shows the status as its integer value, not its name.
            var logInfo = new LogInfo()
            {
                DeviceName = logMessage.DeviceName,
                EventLevel = LogEventLevel.Warning,
                IpAddress = logMessage.DeviceIp,
                OperationStatus = operationStatus,
                OperationName = logMessage.OperationName,
                RaiseDate = raiseTime,
                Message = $"{logMessage.OperationName}: {(int)operationStatus}. Device: {logMessage.DeviceName}, IP: {logMessage.DeviceIp}",
                SubOperations = logMessage.SubOperations
            };

            // Five values go positionally into the UnitOperationLogs.LogMessageFormat template,
            // SubOperations last, so their order must match that template's placeholders.
            logger.Warning(UnitOperationLogs.LogMessageFormat, logMessage.OperationName, (int)operationStatus, logMessage.DeviceName, logMessage.DeviceIp, logMessage.SubOperations);

            IncreamentCountOfUnreadLogs(logInfo);
        }

        /// <summary>
        /// The notice is sent without awaiting and before the counter rises; the increment is
        /// atomic, as logs come from several threads.
        /// </summary>
        private void IncreamentCountOfUnreadLogs(LogInfo logInfo)
        {
            hubContext.Clients.All.SendAsync(SignalRMessages.NewLogRaised, logInfo);
            Interlocked.Increment(ref countUnreadLogs);
        }
    }
}
