/*
 * Parses a semicolon-separated datagram of exactly two parts into a message type, read
 * case-insensitively, and text with NUL characters stripped. Any other shape leaves both unset.
 */
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Messages;

namespace ZALRALIO.Core.Models
{
    public class UdpMessage : Messsage
    {
        public UdpMessage(string datagram)
        {
            string[] datagramParts = datagram.Split(';');

            if (datagramParts.Length == 2)
            {
                // Enum.Parse throws if the first part is neither a MessageType name nor a number.
                Type = (MessageType)System.Enum.Parse(typeof(MessageType), datagramParts[0], true);
                Text = datagramParts[1].Replace("\0", string.Empty);
            }
        }
    }
}
