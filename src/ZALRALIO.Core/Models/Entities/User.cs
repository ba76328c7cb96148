/*
 * A user account with its roles, units, unit profiles and grids; the password is held only as hash
 * and salt bytes.
 */
using System;
using System.Collections.Generic;

namespace ZALRALIO.Core.Models.Entities
{
        public class User
        {
            public int Id { get; set; }

            public string? UserName { get; set; }

            public byte[]? PasswordHash { get; set; }

            public byte[]? PasswordSalt { get; set; }

            public DateTime DiscoverTime { get; set; }

            /// <summary>
            /// Each collection starts as an empty list, so a new User has no null collections
            /// unless one is set to null.
            /// </summary>
            public List<UserRole> UserRoles { get; set; } = new List<UserRole>();
            
            public List<Unit> Units { get; set; } = new List<Unit>();

            public List<UnitProfile> UnitProfiles { get; set; } = new List<UnitProfile>();

            public List<Grid> Grids { get; set; } = new List<Grid>();
        }
}
