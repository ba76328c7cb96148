/*
 * Logging contract: pass and fail outcomes each accept either operation, device name and unit IP
 * or a LogMessage; it also logs exceptions, counts and resets unread logs, and writes to file in
 * sync or async form.
 */
namespace ZALRALIO.Core.HostedServices.Interfaces
{
    public interface ILoggerService
    {
        void LogPassOperation(string operationName, string deviceName, string unitIp);

        void LogPassOperation(Models.Logs.LogMessage logMessage);

        void LogFailOperation(string operationName, string deviceName, string unitIp);

        void LogFailOperation(Models.Logs.LogMessage logMessage);

        void LogExeption(System.Exception exception);

        int GetCountUnreadLogs();

        void CleanCountOfUreadLogs();

        void LogToFile(string message);
        System.Threading.Tasks.Task LogToFileAsync(string message);
    }
}
