/*
 * Request body for updating a group; ToGroupInfo copies its Id and Name into a new GroupInfo and
 * sets nothing else.
 */
using ZALRALIO.Core.Models.Group;

namespace ZALRALIO.Models.Requests
{
    public class UpdateGroupRequest
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public GroupInfo ToGroupInfo()
        {
            var result = new GroupInfo()
            {
                Id = Id,
                Name = Name
            };

            return result;
        }
    }
}
