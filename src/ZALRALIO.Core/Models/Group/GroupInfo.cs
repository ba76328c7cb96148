/*
 * Group data used outside the database layer, holding its units as UnitGrouped entries and an
 * IsPredefined flag. Its explicit operator turns it back into a Group entity.
 */
using System.Collections.Generic;
using System.Linq;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Core.Models.Group
{
    public class GroupInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int? ParentId { get; set; }

        public List<UnitGrouped> Units { get; set; }

        public bool IsPredefined { get; set; }

        /// <summary>
        /// Convert GroupInfo DTO to Group database model
        /// </summary>
        /// <param name="group">GroupInfo DTO </param>
        public static explicit operator Entities.Group(GroupInfo group)
        {
            // A null Units list stays null, and each unit goes through UnitGrouped's explicit
            // operator. IsPredefined is not carried, because the Group-to-GroupInfo conversion
            // recomputes it from the name.
            return new Entities.Group()
            {
                Id = group.Id,
                Name = group.Name,
                ParentId = group.ParentId,
                Units = group.Units?.Select(u => (Entities.Unit)u).ToList()
            };
        }
    }
}
