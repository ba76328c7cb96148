/*
 * Applies new network settings to one unit or several by queuing background jobs that call
 * SetSingleNetworkParameters with one operation id registered for the whole set. Each unit is
 * removed from the discovered-units list under its old address as its job is queued. For several
 * units, every requested address is first replaced with a free one, found by walking the first
 * entry's subnet and pinging candidates. Addresses are handled as unsigned integers with the first
 * octet most significant, so adding one moves to the next address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnitsApi.Domain.Interfaces;
using ZALRALIO.BusinessLogic.Hangfire.Interfaces;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.Core.Exceptions.Unit;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.Services
{
    public class UnitNetworkService : IUnitNetworkService
    {
        private const string CANNOT_GENERATE_REQUESTED_IPS_ERROR_MESSAGE = "Can't generate such count of available IP adresses";

        private readonly IPingService pingService;
        private readonly INotificationService notificationService;
        private readonly IHangfireQueue hangfireQueue;
        private readonly IDiscoveryService discoveryService;
        private readonly IDiscoveryOperationsService discoveryOperationsService;


        public UnitNetworkService(IPingService pingService,
                                  INotificationService notificationService,
                                  IHangfireQueue hangfireQueue,
                                  IDiscoveryService discoveryService,
                                  IDiscoveryOperationsService discoveryOperationsService)
        {
            this.pingService = pingService;
            this.notificationService = notificationService;
            this.hangfireQueue = hangfireQueue;
            this.discoveryService = discoveryService;
            this.discoveryOperationsService = discoveryOperationsService;
        }

        /// <summary>
        /// The new address is pinged before anything is queued. If it answers, the exception leaves
        /// the unit in the found-units list and queues no job.
        /// </summary>
        public void SetNetworkParametersToSingleUnit(UnitNetworkSettings unitNetworkSettings)
        {
            var operationGuid = this.notificationService.RegisterOperation(OperationTypeEnum.NetworkSettings, 1);

            if (this.pingService.IsIpAddressInUse(unitNetworkSettings.IpAddress))
            {
                throw new UnitNewNetworkSettingsIpAddressAreadyInUseException(unitNetworkSettings.IpAddress);
            }

            this.hangfireQueue.EnqueueBackgroundTask(() => this.discoveryOperationsService.SetSingleNetworkParameters(unitNetworkSettings, operationGuid));
            // The unit is removed under its old address at once, without waiting for the queued
            // job to run.
            this.discoveryService.RemoveUnitFromFoundedUnitsList(unitNetworkSettings.IpAddressOld);
            this.hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);
        }

        /// <summary>
        /// Returns the addresses actually assigned, in input order. These come from the search, so
        /// only the first entry's requested address can survive, and only if it is free.
        /// </summary>
        public List<string> SetNetworkParametersToMultipleUnits(List<UnitNetworkSettings> unitsNetworkSettings)
        {
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.NetworkSettings, unitsNetworkSettings.Count);

            // Rewrites IpAddress on every entry in place, so the queued jobs and the returned list
            // both see the generated addresses. If the subnet runs out, the exception comes before
            // any job is queued.
            SetListOfAvailableIpAdresses(unitsNetworkSettings);

            foreach (var unitsNetworkSetting in unitsNetworkSettings)
            {
                // The foreach variable is a fresh variable on each pass, so each queued job gets
                // its own entry.
                hangfireQueue.EnqueueBackgroundTask(() => discoveryOperationsService.SetSingleNetworkParameters(unitsNetworkSetting, operationGuid));
                discoveryService.RemoveUnitFromFoundedUnitsList(unitsNetworkSetting.IpAddressOld);
            }

            hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);

            return unitsNetworkSettings.Select(ns => ns.IpAddress).ToList();
        }

        /// <summary>
        /// Starts at the first entry's address and walks upward inside its subnet, wrapping from
        /// broadcast back to network address, until it has as many free addresses as there are
        /// entries. Only entry 0's address and mask are read. An empty list fails on index 0. The
        /// lap ends at the address before the start, which for a start at the network address is
        /// the one before the broadcast.
        /// </summary>
        private void SetListOfAvailableIpAdresses(List<UnitNetworkSettings> unitsNetworkSettings)
        {
            List<string> availableIpList = new List<string>();

            uint ipAddr = ParseIP(unitsNetworkSettings[0].IpAddress);
            uint subnetMask = ParseIP(unitsNetworkSettings[0].SubnetMask);
            uint lastIpAddressOfLap = IsNetworkAddress(ipAddr, subnetMask) ? GetBroadcast(ipAddr, subnetMask) - 1 : ipAddr - 1;

            while (availableIpList.Count != unitsNetworkSettings.Count)
            {
                // Network and broadcast addresses are never pinged or handed out. The exceptions
                // are /31 and /32 masks, handled in the helper below.
                if(!IsIpAddressBroadcastOrNetworkAdress(ipAddr, subnetMask))
                {
                    string newIp = FormatIP(ipAddr);

                    // An address is taken only if the ping service does not report it as in
                    // use, so each candidate may cost one ping.
                    if (this.pingService.IsIpAddressInUse(newIp) == false)
                    {
                        availableIpList.Add(newIp);
                    }
                }

                // Wraps from broadcast to network address, and the increment below then moves to
                // the first host: .255 becomes .0, then .1.
                if(ipAddr == GetBroadcast(ipAddr, subnetMask))
                {
                    ipAddr = GetNetworkAdress(ipAddr, subnetMask);
                }

                if (ipAddr == lastIpAddressOfLap)
                {
                    throw new ZalralioException(CANNOT_GENERATE_REQUESTED_IPS_ERROR_MESSAGE);
                }

                ipAddr++;
            }

            // Entry i receives the i-th free address in search order, starting from the first
            // entry's address.
            for (int i = 0; i < unitsNetworkSettings.Count; i++)
            {
                unitsNetworkSettings[i].IpAddress = availableIpList[i];
            }
        }

        private uint ParseIP(string ip)
        {
            byte[] bytes = ip.Split('.').Select(s => byte.Parse(s)).ToArray();

            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);

            return BitConverter.ToUInt32(bytes, 0);
        }

        private string FormatIP(uint ip)
        {
            byte[] bytes = BitConverter.GetBytes(ip);

            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);

            return string.Join(".", bytes.Select(n => n.ToString()));
        }

        private bool IsIpAddressBroadcastOrNetworkAdress(uint ipAddress, uint subnetMask)
        {
            // A /32 mask covers a single address, so that address is neither excluded as network
            // nor as broadcast.
            if (subnetMask == UInt32.MaxValue)
            {
                return false;
            }

            if (subnetMask == UInt32.MaxValue - 1)
            {
                return IsBroadcast(ipAddress, subnetMask);
            }

            return IsBroadcast(ipAddress, subnetMask) || IsNetworkAddress(ipAddress, subnetMask);
            // network and broadcast
        }

        private bool IsBroadcast(uint ipAddress, uint subnetMask)
        {
            return ipAddress == GetBroadcast(ipAddress, subnetMask);
        }

        private bool IsNetworkAddress(uint ipAddress, uint subnetMask)
         {
            return ipAddress == GetNetworkAdress(ipAddress, subnetMask);
        }

        private uint GetBroadcast(uint ipAddress, uint subnetMask)
        {
            return ipAddress | ~subnetMask;
        }

        private uint GetNetworkAdress(uint ipAddress, uint subnetMask)
        {
            return ipAddress & subnetMask;
        }
    }
}
