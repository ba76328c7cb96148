/*
 * Carries the nine settings the client submits; ToApplicationSettings turns them into the
 * ApplicationSettings model.
 */
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Models.Settings;

namespace ZALRALIO.Models.Requests
{
    public class ApplyNewSettingsRequest
    {
        [Required]
        public uint MulticastDatagramSendingInterval { get; set; }

        [Required]
        public uint MulticastRequestTimeToLive { get; set; }

        [Required]
        public uint MulticastTimeout { get; set; }

        [Required]
        public uint VideoInputStatusPeriod { get; set; }

        [Required]
        public uint StatusPeriod { get; set; }

        [Required]
        public uint HttpCallTimeout { get; set; }

        [Required]
        public uint TcpRequestTimeout { get; set; }

        [Required]
        public uint TcpDefaultPort { get; set; }

        [Required]
        public uint HevcPostTimeout { get; set; }

        /// <summary>
        /// Every value is copied unchanged except MulticastTimeout, which is multiplied by 1000.
        /// For example, 5 becomes 5000 in ApplicationSettings.
        /// </summary>
        public ApplicationSettings ToApplicationSettings()
        {
            return new ApplicationSettings()
            {
                MulticastDatagramSendingInterval = this.MulticastDatagramSendingInterval,
                MulticastRequestTimeToLive = this.MulticastRequestTimeToLive,
                MulticastTimeout = this.MulticastTimeout * 1000,
                HttpCallTimeout = this.HttpCallTimeout,
                StatusPeriod = this.StatusPeriod,
                VideoInputStatusPeriod = this.VideoInputStatusPeriod,
                TcpDefaultPort = this.TcpDefaultPort,
                TcpRequestTimeout = this.TcpRequestTimeout,
                HevcPostTimeout = HevcPostTimeout
            };
        }
    }
}
