using System.Collections.Generic;
using System.Linq;
using ZALRALIO.Core.Constants;

namespace ZALRALIO.Core.Models.Entities
{
    public class Group
    {
        /// <summary>
        /// Id. Primary key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ParentId
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// Units
        /// </summary>
        public List<Unit> Units { get; set; }

        /// <summary>
        /// Convert Group to GroupInfo DTO
        /// </summary>
        /// <param name="group">Group Database model</param>
        public static explicit operator Models.Group.GroupInfo(Group group)
        {
            return new Models.Group.GroupInfo()
            {
                Id = group.Id,
                Name = group.Name,
                ParentId = group.ParentId,
                IsPredefined = group.Name == Common.PREDEFINED_GROUP_NAME,
                Units = group.Units?.Select(u => (Models.Unit.UnitGrouped)u).ToList()
            };
        }
    }
}
