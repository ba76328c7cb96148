/*
 * Flat set of timing and port values. All of them are unsigned, so negative values cannot be held,
 * whereas the Discovery, Ping and Summary counterparts are signed ints.
 */
namespace ZALRALIO.Core.Models.Settings
{
    using System.ComponentModel.DataAnnotations;

    public class ApplicationSettings
    {
        public uint MulticastDatagramSendingInterval { get; set; }

        public uint MulticastRequestTimeToLive { get; set; }

        public uint MulticastTimeout { get; set; }

        public uint VideoInputStatusPeriod { get; set; }

        public uint StatusPeriod { get; set; }

        public uint HttpCallTimeout { get; set; }

        public uint TcpRequestTimeout { get; set; }

        public uint TcpDefaultPort { get; set; }

        /// <summary>
        /// Marked Required for data-annotation validation.
        /// </summary>
        [Required]
        public uint HevcPostTimeout { get; set; }
    }
}
