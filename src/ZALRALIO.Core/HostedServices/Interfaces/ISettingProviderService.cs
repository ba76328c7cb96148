/*
 * Exposes read-only multicast, status, HTTP, TCP and HEVC timing settings, plus methods to
 * replace, read and restore the whole ApplicationSettings object.
 */
using ZALRALIO.Core.Models.Settings;

namespace ZALRALIO.Core.HostedServices.Interfaces
{
    public interface ISettingProviderService
    {
        /// <summary>
        /// Only this property's name states a unit; the other periods and timeouts give none in
        /// this contract.
        /// </summary>
        int MulticastDatagramSendongIntervalInSeconds { get; }

        string MulticastUnitIp { get; }

        string MulticastDatagramRequest { get; }

        int MulticastUnitPort { get; }

        int MulticastTTL { get; }

        int VideoInputStatusPeriod { get; }

        int StatusPeriod { get; }

        int HttpCallTimeout { get; }

        string MulticastDiscoveryIp { get; }
        int MulticastDiscoveryPort { get; }
        int MulticastTimeout { get; }
        
        int TcpPort { get; }
        int TcpRequestTimeout { get; }

        int HevcPostTimeout { get; }

        void SetNewApplicationSettings(ApplicationSettings applicationSettings);

        ApplicationSettings GetApplicationSettings();

        void RestoreSettings();
    }
}
