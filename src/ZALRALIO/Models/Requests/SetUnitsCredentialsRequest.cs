/*
 * Request body that applies one shared user name and password to every listed unit, with the same
 * limits of 5 to 15 and 7 to 15 characters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Models.Requests
{
    public class SetUnitsCredentialsRequest
    {
        [Required]
        public List<UnitDiscovered> Units { get; set; }
        [Required]
        [StringLength(15, MinimumLength = 5)]
        public string UserName { get; set; }
        [Required]
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength = 7)]
        public string Password { get; set; }
    }
}
