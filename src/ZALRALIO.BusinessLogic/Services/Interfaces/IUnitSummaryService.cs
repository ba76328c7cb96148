/*
 * Starts and asynchronously stops a summary update process, and clears or refreshes its unit and
 * encoder data.
 */
using System.Threading.Tasks;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IUnitSummaryService
    {
        void StartSummaryUpdateProcess();
        Task StopSummaryUpdateProcess();
        void CleanUnitsList();
        void RefreshEncoderSettingsData();
    }
}
