/*
 * Holds a user name and an HttpAuth value stored as one byte.
 */
namespace UnitsApi.Models.UnitApi.Responses
{
    public class UserStatusResponse
    {
        public byte HttpAuth { get; set; }
        public string User { get; set; }
    }
}
