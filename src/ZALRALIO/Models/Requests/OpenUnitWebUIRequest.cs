/*
 * Request body giving the IP of the unit whose web UI to open.
 */
namespace ZALRALIO.Models.Requests
{
    public class OpenUnitWebUIRequest
    {
        public string UnitIp { get; set; }
    }
}
