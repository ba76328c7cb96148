/*
 * Request body listing the ids of the profiles to delete.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class DeleteProfileRequest
    {
        [Required]
        public int[] ProfilesIds { get; set; }
    }
}
