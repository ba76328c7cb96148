/*
 * Request body naming, by id, the profile to unbind from its units.
 */
namespace ZALRALIO.Models.Requests
{
    public class UnbindProfileFromUnitsRequest
    {
        public int ProfileId { get; set; }
    }
}
