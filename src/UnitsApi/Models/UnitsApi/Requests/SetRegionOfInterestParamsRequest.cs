/*
 * Carries the ch and rois_n values shown in the query comment below.
 */
namespace UnitsApi.Models.UnitsApi.Requests
{
    public class SetRegionOfInterestParamsRequest
    {
        // /api/setting?ch=1&rois_n=0
        public byte Ch { get; set; }
        public string RoiN { get; set; }
    }
}
