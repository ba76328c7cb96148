/*
 * Opens a unit's web interface, given its IP, in the default browser.
 */
using System.Threading.Tasks;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IOSOperationService
    {
        Task OpenUnitWebUIByDefaultBrowser(string unitIp);
    }
}
