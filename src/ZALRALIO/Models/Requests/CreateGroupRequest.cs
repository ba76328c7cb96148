/*
 * Request body for creating a group; ToGroupInfo copies only the name and leaves the GroupInfo's
 * other members at their defaults.
 */
using ZALRALIO.Core.Models.Group;

namespace ZALRALIO.Models.Requests
{
    public class CreateGroupRequest
    {
        public string Name { get; set; }

        public GroupInfo ToGroupInfo()
        {
            var result = new GroupInfo()
            {
                Name = Name
            };

            return result;
        }
    }
}
