/*
 * Request body listing the ids of the groups to delete.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class DeleteGroupsRequest
    {
        [Required]
        public int[] GroupsIds { get; set; }
    }
}
