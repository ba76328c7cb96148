/*
 * Carries one discovered unit to the client: its network identity, model data, whether it is
 * already in the database, and its login credentials.
 */
namespace ZALRALIO.Models.Responces
{
    public class UnitDiscoveredResponce
    {
        public string IP { get; set; }
        public string Name { get; set; }
        public string IPMethod { get; set; }
        public string SubnetMask { get; set; }
        public string DefaultGateway { get; set; }
        public string MACAdress { get; set; }
        public string FWVersion { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public bool IsInDB { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
