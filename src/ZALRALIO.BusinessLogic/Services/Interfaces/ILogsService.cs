/*
 * Reads all log entries asynchronously and exposes CleanLogsByToday and CleanLogsTable for
 * removing logs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Logs;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface ILogsService
    {
        Task<IEnumerable<LogInfo>> GetAll();
        void CleanLogsByToday();
        void CleanLogsTable();
    }
}
