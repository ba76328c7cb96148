/*
 * Reads the application's tunable discovery, summary, ping and HEVC settings from IConfiguration
 * and writes changes back through IWriteOptionsService<AppSettings>. GetApplicationSettings
 * gathers the typed properties into an ApplicationSettings object with unsigned fields,
 * SetNewApplicationSettings copies such an object back into the AppSettings sections, and
 * RestoreSettings writes fixed defaults. Reads and writes take different routes: reads go to
 * IConfiguration, while writes edit the settings JSON file. A written value therefore shows up in
 * the properties only once the configuration has picked up that file's change.
 */
using Microsoft.Extensions.Configuration;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Settings;

namespace ZALRALIO.Core.HostedServices
{
    public class SettingProviderService : ISettingProviderService
    {
        /// <summary>
        /// These key paths match the strings in the Constants settings classes, so renaming a key
        /// means changing both places.
        /// </summary>
        private const string DISCOVERY_MULTICAST_DATAGRAM_SENDING_INTERVAL_KEY = "AppSettings:Discovery:MulticastDatagramSendingIntervalInSeconds";
        private const string DISCOVERY_MULTICAST_UNITIP_KEY = "AppSettings:Discovery:MulticastUnitIp";
        private const string DISCOVERY_MULTICAST_DATAGRAM_REQUEST = "AppSettings:Discovery:MulticastDatagramRequest";
        private const string DISCOVERY_MULTICAST_UNITPORT_KEY = "AppSettings:Discovery:MulticastUnitPort";
        private const string DISCOVERY_MULTICAST_TTL_KEY = "AppSettings:Discovery:MulticastRequestTimeToLive";
        private const string SUMMARY_VIDEO_INPUT_STATUS_PERIOD = "AppSettings:Summary:VideoInputStatusPeriodInSeconds";
        private const string SUMMARY_STATUS_PERIOD = "AppSettings:Summary:StatusPeriodInSeconds";
        private const string SUMMARY_HTTP_CALL_TIMEOUT = "AppSettings:Summary:HttpCallTimeoutInSeconds";
        private const string DISCOVERY_MULTICAST_DISCOVERY_IP_KEY = "AppSettings:Discovery:MulticastDiscoveryIp";
        private const string DISCOVERY_MULTICAST_DISCOVERY_PORT_KEY = "AppSettings:Discovery:MulticastDiscoveryPort";
        private const string DISCOVERY_MULTICAST_TIMEOUT = "AppSettings:Discovery:MulticastTimeout";
        private const string PINGTCP_DEFAULT_PORT = "AppSettings:Ping:TcpDefaultPort";
        private const string PINGTCP_DEFAULT_REQUEST_TIMEOUT = "AppSettings:Ping:TcpRequestTimeoutInSeconds";
        private const string HEVC_POST_TIMEOUT_KEY = "AppSettings:HEVCProducts:SetEncoderStreamingSettingsTimeout";

        /// <summary>
        /// RestoreSettings writes these defaults; SetNewApplicationSettings also uses
        /// HEVC_POST_TIMEOUT_DEFAULT, as the value written when zero is given.
        /// </summary>
        private const int MULTICAST_DATAGRAM_SENDING_INTERVAL_DEFAULT = 5;
        private const int MULTICAST_REQUEST_TIME_TO_LIVE_DEFAULT = 1;
        /// <summary>
        /// Stored as 5000, which GetApplicationSettings divides by 1000, so a restored value reads
        /// back as 5.
        /// </summary>
        private const int MULTICAST_TIMEOUT_DEFAULT = 5000;
        private const int VIDEO_INPUT_STATUS_PERIOD_DEFAULT = 10;
        private const int STATUS_PERIOD_DEFAULT = 180;
        private const int HTTP_CALL_TIMEOUT_DEFAULT = 1;
        private const int TCP_DEFAULT_PORT_DEFAULT = 80;
        private const int TCP_REQUEST_TIMEOUT_DEFAULT = 1;
        private const int HEVC_POST_TIMEOUT_DEFAULT = 30;

        private readonly IConfiguration configuration;
        private readonly IWriteOptionsService<AppSettings> writeOptionsService;

        public SettingProviderService(IConfiguration configuration, 
            IWriteOptionsService<AppSettings> writeOptionsService)
        {
            this.writeOptionsService = writeOptionsService;
            this.configuration = configuration;
        }


        /// <summary>
        /// Casts each unsigned field to int and writes all nine values in one Update call, so the
        /// file is read and rewritten once. Under the default unchecked context, a uint above
        /// int.MaxValue becomes negative. A HevcPostTimeout of 0 is written as 30, while 45 stays
        /// 45. Section fields not assigned here, such as the multicast addresses, ports and
        /// datagram request, keep the values read from the file.
        /// </summary>
        public void SetNewApplicationSettings(ApplicationSettings applicationSettings)
        {
            writeOptionsService.Update(newSettings =>
            {
                newSettings.Discovery.MulticastDatagramSendingIntervalInSeconds = (int)applicationSettings.MulticastDatagramSendingInterval;
                newSettings.Discovery.MulticastRequestTimeToLive = (int)applicationSettings.MulticastRequestTimeToLive;
                newSettings.Discovery.MulticastTimeout = (int)applicationSettings.MulticastTimeout;
                newSettings.Summary.VideoInputStatusPeriodInSeconds = (int)applicationSettings.VideoInputStatusPeriod;
                newSettings.Summary.StatusPeriodInSeconds = (int)applicationSettings.StatusPeriod;
                newSettings.Summary.HttpCallTimeoutInSeconds = (int)applicationSettings.HttpCallTimeout;
                newSettings.Ping.TcpDefaultPort = (int)applicationSettings.TcpDefaultPort;
                newSettings.Ping.TcpRequestTimeoutInSeconds = (int)applicationSettings.TcpRequestTimeout;
                newSettings.HevcProducts.HevcPostTimeout = (int)(applicationSettings.HevcPostTimeout == 0 ? HEVC_POST_TIMEOUT_DEFAULT : applicationSettings.HevcPostTimeout);
            });
        }

        /// <summary>
        /// Builds the result from the typed properties, so each field comes from IConfiguration and
        /// a missing key reads as 0. The cast to uint binds before the division, so a
        /// MulticastTimeout of 5000 gives 5 and 1500 gives 1 through integer division; the other
        /// fields are copied as they are.
        /// </summary>
        public ApplicationSettings GetApplicationSettings()
        {
            return  new ApplicationSettings
            {
                MulticastDatagramSendingInterval = (uint)MulticastDatagramSendongIntervalInSeconds,
                MulticastRequestTimeToLive = (uint)MulticastTTL,
                MulticastTimeout = (uint)MulticastTimeout / 1000,
                HttpCallTimeout = (uint)HttpCallTimeout,
                StatusPeriod = (uint)StatusPeriod,
                VideoInputStatusPeriod = (uint)VideoInputStatusPeriod,
                TcpDefaultPort = (uint)TcpPort,
                TcpRequestTimeout = (uint)TcpRequestTimeout,
                HevcPostTimeout = (uint)HevcPostTimeout
            };
        }

        /// <summary>
        /// Writes fixed defaults for the same nine values that SetNewApplicationSettings writes,
        /// again in a single file rewrite; the multicast addresses, ports and datagram request are
        /// left untouched.
        /// </summary>
        public void RestoreSettings()
        {
            writeOptionsService.Update(newSettings =>
            {
                newSettings.Discovery.MulticastDatagramSendingIntervalInSeconds = MULTICAST_DATAGRAM_SENDING_INTERVAL_DEFAULT;
                newSettings.Discovery.MulticastRequestTimeToLive = MULTICAST_REQUEST_TIME_TO_LIVE_DEFAULT;
                newSettings.Discovery.MulticastTimeout = MULTICAST_TIMEOUT_DEFAULT;
                newSettings.Summary.VideoInputStatusPeriodInSeconds = VIDEO_INPUT_STATUS_PERIOD_DEFAULT;
                newSettings.Summary.StatusPeriodInSeconds = STATUS_PERIOD_DEFAULT;
                newSettings.Summary.HttpCallTimeoutInSeconds = HTTP_CALL_TIMEOUT_DEFAULT;
                newSettings.Ping.TcpDefaultPort = TCP_DEFAULT_PORT_DEFAULT;
                newSettings.Ping.TcpRequestTimeoutInSeconds = TCP_REQUEST_TIMEOUT_DEFAULT;
                newSettings.HevcProducts.HevcPostTimeout = HEVC_POST_TIMEOUT_DEFAULT;
            });
        }

        /// <summary>
        /// Each property below reads IConfiguration on every access, with no caching;
        /// GetValue&lt;int&gt; returns 0 and GetValue&lt;string&gt; returns null when the key is
        /// missing.
        /// </summary>
        public int MulticastDatagramSendongIntervalInSeconds
        {
            get => configuration.GetValue<int>(DISCOVERY_MULTICAST_DATAGRAM_SENDING_INTERVAL_KEY);
        }

        public string MulticastUnitIp
        {
            get => configuration.GetValue<string>(DISCOVERY_MULTICAST_UNITIP_KEY);
        }

        public string MulticastDatagramRequest
        {
            get => configuration.GetValue<string>(DISCOVERY_MULTICAST_DATAGRAM_REQUEST);
        }

        public int MulticastUnitPort
        {
            get => configuration.GetValue<int>(DISCOVERY_MULTICAST_UNITPORT_KEY);
        }

        public int MulticastTTL
        {
            get => configuration.GetValue<int>(DISCOVERY_MULTICAST_TTL_KEY);
        }

        public int VideoInputStatusPeriod
        {
            get => configuration.GetValue<int>(SUMMARY_VIDEO_INPUT_STATUS_PERIOD);
        }

        public int StatusPeriod
        {
            get => configuration.GetValue<int>(SUMMARY_STATUS_PERIOD);
        }

        public int HttpCallTimeout
        {
            get => configuration.GetValue<int>(SUMMARY_HTTP_CALL_TIMEOUT);
        }

        public string MulticastDiscoveryIp
        {
            get => configuration.GetValue<string>(DISCOVERY_MULTICAST_DISCOVERY_IP_KEY);
        }

        public int MulticastDiscoveryPort
        {
            get => configuration.GetValue<int>(DISCOVERY_MULTICAST_DISCOVERY_PORT_KEY);
        }

        /// <summary>
        /// Returns the raw number held in configuration; with the restored default this is 5000,
        /// which GetApplicationSettings turns into 5.
        /// </summary>
        public int MulticastTimeout
        {
            get => configuration.GetValue<int>(DISCOVERY_MULTICAST_TIMEOUT);
        }

        public int TcpPort
        {
            get => configuration.GetValue<int>(PINGTCP_DEFAULT_PORT);
        }

        public int TcpRequestTimeout
        {
            get => configuration.GetValue<int>(PINGTCP_DEFAULT_REQUEST_TIMEOUT);
        }

        /// <summary>
        /// Reads 0 when the key is absent; GetApplicationSettings passes that 0 through, and
        /// handing it back to SetNewApplicationSettings writes the default 30.
        /// </summary>
        public int HevcPostTimeout
        {
            get => configuration.GetValue<int>(HEVC_POST_TIMEOUT_KEY);
        }

    }
}
