/*
 * Message payload that names an operation, the device name and IP, and the outcome of each
 * sub-operation.
 */
namespace ZALRALIO.Core.Models.Logs
{
    public class LogMessage
    {
        public LogMessage()
        {
        }

        /// <summary>
        /// Sets all four properties at once. The parameterless constructor leaves them null for
        /// callers that fill them one by one.
        /// </summary>
        public LogMessage(string operationName, string deviceName, string deviceIp, LogSubOperation[] subOperations)
        {
            OperationName = operationName;
            DeviceName = deviceName;
            DeviceIp = deviceIp;
            SubOperations = subOperations;
        }

        public string OperationName { get; set; }

        public string DeviceName { get; set; }

        public string DeviceIp { get; set; }

        public LogSubOperation[] SubOperations { get; set; }
    }
}
