/*
 * Request body with a single boolean Action field.
 */
namespace UnitsApi.Models.UnitApi.Requests.HEVC
{
    public class PostSystemRebootRequest
    {
        public bool Action { get; set; }
    }
}
