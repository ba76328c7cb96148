/*
 * Request body carrying the list of discovered units to attach, each with its own address and
 * credentials.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Models.Requests.RequestModels;

namespace ZALRALIO.Models.Requests
{
    public class AttachUnitRequest
    {
        [Required]
        public List<DiscoveredUnitToAttach> Units { get; set; }
    }
}
