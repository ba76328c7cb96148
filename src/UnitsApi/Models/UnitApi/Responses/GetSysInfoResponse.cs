/*
 * Holds firmware version, kernel release and version, and host name as plain strings.
 */
namespace UnitsApi.Models.UnitApi.Responses
{
    public class GetSysInfoResponse
    {
        public string Fwversion { get; set; }
        public string Kernelrel { get; set; }
        public string Kernelver { get; set; }
        public string Hostname { get; set; }
    }
}
