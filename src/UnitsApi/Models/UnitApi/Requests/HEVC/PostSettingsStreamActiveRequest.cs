/*
 * Request body carrying the stream active setting as text in one Active property.
 */
namespace UnitsApi.Models.UnitApi.Requests.HEVC
{
    public class PostSettingsStreamActiveRequest
    {
        public string Active { get; set; }
    }
}
