/*
 * Applies network settings to one unit or to a list of units; the multi-unit call returns a list
 * of strings.
 */
using System.Collections.Generic;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IUnitNetworkService
    {

        void SetNetworkParametersToSingleUnit(UnitNetworkSettings unitNetworkSettings);
        List<string> SetNetworkParametersToMultipleUnits(List<UnitNetworkSettings> unitsNetworkSettings);
    }
}
