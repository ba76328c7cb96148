/*
 * Manages unit groups: lists them all, creates, updates and deletes them by id, assigns units by
 * MAC address to a group id, and removes units by MAC, returning UnitGrouped records.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Group;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IGroupService
    {
        List<GroupInfo> GetAllGroups();
        Task<IEnumerable<UnitGrouped>> RemoveUnitsFromGroup(string[] unitsMacAddresses);
        Task<GroupInfo> AssignUnitsToGroup(int groupId, IEnumerable<string> unitsMacAddresses);
        Task<GroupInfo> CreateGroup(GroupInfo groupInfo);
        Task<GroupInfo> DeleteGroups(int[] groupIds);
        Task<GroupInfo> UpdateGroup(GroupInfo groupInfo);
    }
}
