/*
 * Manages encoder profiles per user id: list, create, update and delete. Settings for a set of
 * unit ids are fetched from a profile and then applied with ApplyProfile. Profiles can be unbound
 * by profile id or by unit IPs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Profile;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IUnitProfileService
    {
        List<ProfileInfo> GetAllProfiles(int userId);
        Task<IEnumerable<UnitEncoderSettings>> GetUnitEncoderSettingsForApply(int[] unitsIds, int profileId);
        Task ApplyProfile(int[] unitsIds, UnitEncoderSettings settingsForApply);
        Task<ProfileInfo> CreateProfile(int userId, ProfileInfo newProfile);
        Task<ProfileInfo> UpdateProfile(int userId, ProfileInfo newProfile);
        Task DeleteProfiles(int userId, int[] profilesIds);
        Task UnbindProfile(int profileId);
        Task UnbindProfileForCurrentUnits(string[] unitsIps);
    }
}
