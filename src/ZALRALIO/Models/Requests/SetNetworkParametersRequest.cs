/*
 * Batch request body with one UnitSetNetworkParameters entry for each unit whose network settings
 * are to change.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Models.Requests.RequestModels;

namespace ZALRALIO.Models.Requests
{
    public class SetNetworkParametersRequest
    {
        [Required]
        public List<UnitSetNetworkParameters> NetworkParameters { get; set; }
    }
}
