/*
 * Declares asynchronous builders of a unit's video input status and summary settings, both taking
 * its UnitSummary.
 */
using System.Threading.Tasks;
using UnitsApi.Models;
using ZALRALIO.Core.Models.Unit;

namespace UnitsApi.Domain.Interfaces
{
    public interface ISettingsAggregationService
    {
        Task<VideoInputStatusModel> GetVideoInputStatus(UnitSummary unit);

        Task<SummarySettingsModel> GetSummarySettings(UnitSummary unit);
    }
}
