/*
 * Queue name strings as const fields, which the compiler copies into each caller.
 */
namespace ZALRALIO.Core.Constants
{
    public static class QueueType
    {
        public const string PING = "ping_queue";
        public const string DEVICE_ADMINISTRATION = "device_administration_queue";
        public const string CLEAN_LOGS = "clean_logs_queue";
    }
}
