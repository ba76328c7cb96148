/*
 * Wraps a list of SupportedFeature entries.
 */
using System.Collections.Generic;
using ZALRALIO.Core.Models.Unit;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetHEVCSupportedFeaturesResponse
    {
        public List<SupportedFeature> SupportedFeatures { get; set; }
    }
}
