/*
 * Tracks the units that answer on the network by observing the UDP listener, and reports them to
 * hub clients. Each reply is recorded under the current generation, which is the number of
 * discovery requests sent since the last reset. A reply is broadcast as UnitFound only when the
 * unit is new or one of its compared fields changed. Whenever the sender raises its request event,
 * the finished generation is checked against the known units. Units that replied are reported
 * available every second generation, and units that did not are reported unavailable every third.
 * MACs registered as stored in the database make incoming units carry IsInDB.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.BusinessLogic.HostedServices.Interfaces;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.Services
{
    public class DiscoveryService : IDiscoveryService, IObserver<UnitInfo>
    {
        private readonly ISendDiscoveryService sendDiscoveryService;

        private readonly IUdpListenerService udpListenerService;

        private readonly IHubService hubService;

        /// <summary>
        /// MAC to IP of units stored in the database; OnNext reads only the keys.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> inDbUnitsMacAddresses = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Last received info per unit, keyed by MAC address.
        /// </summary>
        private readonly ConcurrentDictionary<string, UnitInfo> foundedUnits = new ConcurrentDictionary<string, UnitInfo>();

        /// <summary>
        /// Generation number to the IPs that replied during that generation.
        /// </summary>
        private readonly Dictionary<int, List<string>> onlineGenerationsList = new Dictionary<int, List<string>>();

        /// <summary>
        /// Generation number to the IPs of known units that did not reply during that generation.
        /// </summary>
        private readonly Dictionary<int, List<string>> offlineGenerationList = new Dictionary<int, List<string>>();

        private IDisposable cancellation;

        /// <summary>
        /// Current generation. Starts at 0, is incremented by OnSendUdpDiscoveryRequest and is
        /// reset to 0 by ReInitUnitsAvailabilityProcess.
        /// </summary>
        private int sendUdpRequestCounter = 0;

        private bool isStarted = false;

        /// <summary>
        /// True while StartDiscoveryProcess runs; StopDiscoveryProcess polls it.
        /// </summary>
        private bool isDiscoveryProcessOnStart = false;

        private object discoveryProcessLocker = new object();

        /// <summary>
        /// Guards the request counter and the generation lists, which the listener's thread and the
        /// discovery loop both use.
        /// </summary>
        private readonly object generationsLocker = new object();

        public DiscoveryService(
            ISendDiscoveryService sendDiscoveryService,
            IUdpListenerService udpListenerService,
            IHubService hubService)
        {
            this.sendDiscoveryService = sendDiscoveryService;
            this.udpListenerService = udpListenerService;
            this.hubService = hubService;
        }

        /// <summary>
        /// Takes discoveryProcessLocker and then generationsLocker. When discovery is already
        /// running, generation state is reset first. The reset matters because Dictionary.Add at
        /// 231 throws on an existing key 0, and the handler removed there is added again at 238
        /// exactly once.
        /// </summary>
        public void StartDiscoveryProcess()
        {
            lock (discoveryProcessLocker)
            {
                isDiscoveryProcessOnStart = true;

                try
                {
                    lock (generationsLocker)
                    {
                        if (isStarted)
                        {
                            ReInitUnitsAvailabilityProcess();
                        }

                        isStarted = true;

                        // OnNext indexes the list by the current counter, so this entry must exist
                        // before the listener starts delivering at 235.
                        onlineGenerationsList.Add(sendUdpRequestCounter, new List<string>());
                        offlineGenerationList.Add(sendUdpRequestCounter, new List<string>());
                    }

                    udpListenerService.StartProcess();
                    Subscribe(udpListenerService);

                    sendDiscoveryService.UdpDiscoveryRequestSended += OnSendUdpDiscoveryRequest;

                    sendDiscoveryService.StartProcess();
                }
                finally
                {
                    // Clears the flag even when a start step throws, so Stop does not wait on a
                    // failed start.
                    isDiscoveryProcessOnStart = false;
                }
              
            }
               
        }

        /// <summary>
        /// If a start is in progress, polls every 500 ms. The counter grows only while the flag
        /// stays set and the loop exits once it passes 10, so the wait is at most 11 polls, about
        /// 5.5 s. Then it stops the sender and the listener and resets the generation state.
        /// </summary>
        public void StopDiscoveryProcess()
        {
            lock (discoveryProcessLocker)
            {
                if (isDiscoveryProcessOnStart)
                {
                    var callCounter = 0;

                    do
                    {
                        Task.Delay(500).Wait();

                        if(isDiscoveryProcessOnStart)
                            callCounter += 1;

                    } while (isDiscoveryProcessOnStart && callCounter <= 10);
                }

                sendDiscoveryService.StopProcess();
                udpListenerService.StopProcess();
                ReInitUnitsAvailabilityProcess();

                isStarted = false;
            }
        }

        public virtual void Subscribe(IUdpListenerService provider)
        {
            cancellation = provider.Subscribe(this);
        }

        /// <summary>
        /// Only clears the in-database MAC set; the subscription stored in cancellation is left as
        /// it is.
        /// </summary>
        public virtual void Unsubscribe()
        {
            inDbUnitsMacAddresses.Clear();
        }

        public void OnCompleted()
        {
            inDbUnitsMacAddresses.Clear();
        }

        public void OnError(Exception error)
        {
            // The listener's error is rethrown as a ZalralioException that carries only its
            // message.
            throw new ZalralioException(error.Message);
        }

        /// <summary>
        /// Метод, который срабатывает по мере отправления от юнита сообщения
        /// </summary>
        /// <param name="recievedUnit">Информация о подключенном к сети юните</param>
        public void OnNext(UnitInfo recievedUnit)
        {
            UnitInfo unitInfo = null;
            // Known units are looked up by MAC, so a unit whose IP changed is still matched.
            foundedUnits.TryGetValue(recievedUnit.MACAdress, out unitInfo);

            lock (generationsLocker)
            {
                // Recorded for every reply, changed or not, so the availability check sees each
                // unit that answered in this generation.
                onlineGenerationsList[sendUdpRequestCounter].Add(recievedUnit.IP);
            }

            // An unchanged repeat reply sends nothing to clients. IsInDB is not among the compared
            // fields, so a unit registered in the database later is rebroadcast only when another
            // field changes.
            if (unitInfo == null || CheckIfUnitUpdated(unitInfo, recievedUnit))
            {
                // Exact, case-sensitive match of the MAC against the in-database keys.
                if (inDbUnitsMacAddresses.Any(unit => unit.Key.Equals(recievedUnit.MACAdress)))
                {
                    recievedUnit.IsInDB = true;
                }

                foundedUnits.AddOrUpdate(recievedUnit.MACAdress, recievedUnit, (macAddress, unit) => recievedUnit);

                hubService.SendMessageToAll(SignalRMessages.UnitFound, recievedUnit);
            }
        }
        
        /// <summary>
        /// Добавление MAC-адреса юнита из бд в список юнитов, находящихся в бд
        /// </summary>
        public void AddUnitMacToInDbList(string macAddress, string ip)
        {
            // If the MAC is already present, the first IP stays and the new one is ignored.
            inDbUnitsMacAddresses.GetOrAdd(macAddress, ip);
        }

        public void AddUnitMacToInDbList(List<string> macAddresses, List<string> ipAddresses)
        {
            // Pairs the lists by index. ipAddresses must be at least as long as macAddresses, or
            // indexing throws.
            for (var i = 0; i < macAddresses.Count(); i++)
            {
                inDbUnitsMacAddresses.GetOrAdd(macAddresses[i], ipAddresses[i]);
            }
        }
        
        public void RemoveUnitFromInDbList(string macAddress)
        {
            // A MAC that is not present is ignored.
            inDbUnitsMacAddresses.Remove(macAddress, out _);
        }

        public void ClearFoundedUnits()
        {
            foundedUnits.Clear();
        }

        /// <summary>
        /// Удаление юнита из списка найденных юнитов по IP-адресу
        /// </summary>
        public void RemoveUnitFromFoundedUnitsList(string ipAddress)
        {
            // Matches by IP and takes the first unit found. When none matches, the default pair
            // has a null Key and nothing is removed.
            var unitToRemove = foundedUnits.FirstOrDefault(p => p.Value.IP == ipAddress);

            if (unitToRemove.Key != null)
            {
                var macAddressToRemove = unitToRemove.Key;
                bool isUnitRemoved = false;

                // Retries the removal until it succeeds or the key is gone, for example because
                // another thread removed it.
                while (!isUnitRemoved && foundedUnits.ContainsKey(macAddressToRemove))
                {
                    isUnitRemoved = foundedUnits.Remove(macAddressToRemove, out _);
                }
            }
        }
        

        /// <summary>
        /// Проверка, обновился ли юнит (с него пришло обновленное сообщение) или нет
        /// </summary>
        /// <param name="existentUnit">Существующий в памяти юнит</param>
        /// <param name="recievedUnit">Входящий из сети юнит</param>
        private bool CheckIfUnitUpdated(UnitInfo existentUnit, UnitInfo recievedUnit)
        {
            if (existentUnit.SubnetMask != recievedUnit.SubnetMask)
            {
                return true;
            }
            if (existentUnit.DefaultGateway != recievedUnit.DefaultGateway)
            {
                return true;
            }
            if (existentUnit.IPMethod != recievedUnit.IPMethod)
            {
                return true;
            }
            if (existentUnit.Name != recievedUnit.Name)
            {
                return true;
            }
            if (existentUnit.FWVersion != recievedUnit.FWVersion)
            {
                return true;
            }
            if (existentUnit.IP != recievedUnit.IP)
            {
                return true;
            }
            if (existentUnit.Model != recievedUnit.Model)
            {
                return true;
            }
            if (existentUnit.SerialNumber != recievedUnit.SerialNumber)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Closes the current generation and opens the next one. For example, with counter 2: lists
        /// for 3 are created, and each known unit whose IP is in generation 2's online list is sent
        /// UnitAvailableByUdp, since 2 is even. Units that are absent go into offline[2], but they
        /// are not reported because 2 is not a multiple of 3. At generation 6 both kinds of message
        /// go out. Generation 0 never sends any.
        /// </summary>
        private void OnSendUdpDiscoveryRequest()
        {
            lock (generationsLocker)
            {
                var currentGeneration = sendUdpRequestCounter;
            
                sendUdpRequestCounter = sendUdpRequestCounter + 1;

                onlineGenerationsList.Add(sendUdpRequestCounter, new List<string>());
                offlineGenerationList.Add(sendUdpRequestCounter, new List<string>());

                var list = onlineGenerationsList[currentGeneration];

                foreach (var foundedUnit in foundedUnits)
                {
                    var unitInfo = foundedUnit.Value;

                    // Units are matched to replies by IP, not by MAC.
                    var unit = list.FirstOrDefault(p => p == unitInfo.IP);

                    if (unit == null)
                    {
                        offlineGenerationList[currentGeneration].Add(unitInfo.IP);
                    }
                    else if ((currentGeneration % 2 == 0) && currentGeneration != 0)
                    {
                            hubService.SendMessageToAll(SignalRMessages.UnitAvailableByUdp, unit);
                    }
                }

                if ((currentGeneration % 3 == 0) && currentGeneration != 0)
                {
                    var unavailableUnitsIps = offlineGenerationList[currentGeneration];

                    foreach (var unitUnvailableIp in unavailableUnitsIps)
                    {
                        hubService.SendMessageToAll(SignalRMessages.UnitUnavailableByUdp, unitUnvailableIp);
                    }

                }

            }
        }

        /// <summary>
        /// Also unhooks the request handler, so a later Start can attach it again without doubling
        /// it.
        /// </summary>
        private void ReInitUnitsAvailabilityProcess()
        {
            lock (generationsLocker)
            {
                sendDiscoveryService.UdpDiscoveryRequestSended -= OnSendUdpDiscoveryRequest;
                sendUdpRequestCounter = 0;
                onlineGenerationsList.Clear();
                offlineGenerationList.Clear();
            }
        }
    }
}
