using System.Collections.Generic;

namespace ZALRALIO.Core.Models.Entities
{
    /// <summary>
    /// Role with its link rows to users.
    /// </summary>
    public class Role
    {
        /// <summary>
        /// Id. Primary key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Value. 
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// User Role. 
        /// </summary>
        public List<UserRole> UserRole { get; set; }
    }
}
