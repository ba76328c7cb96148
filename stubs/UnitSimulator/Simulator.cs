using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace UnitSimulator
{
    /// <summary>
    /// Listens on the unit group for the discovery request and the commands, and answers on the
    /// discovery group, as the units do.
    /// </summary>
    public class Simulator : IDisposable
    {
        private const int DHCP_POOL_FIRST_HOST = 200;
        private static readonly string[] MODEL_TEXTS = { "XVC-HEVC", "X500E", "XVC-HD" };

        private readonly UdpClient listener = new UdpClient(AddressFamily.InterNetwork);
        private readonly UdpClient sender = new UdpClient(AddressFamily.InterNetwork);
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        private readonly IPAddress unitGroup;
        private readonly int unitPort;
        private readonly IPEndPoint discoveryEndPoint;
        private readonly string discoveryRequest;
        private readonly byte[] network;

        public Simulator(string settingsPath, int unitsCount, IPAddress firstAddress)
        {
            var discovery = JsonDocument.Parse(File.ReadAllText(settingsPath)).RootElement.GetProperty("AppSettings").GetProperty("Discovery");
            unitGroup = IPAddress.Parse(discovery.GetProperty("MulticastUnitIp").GetString());
            unitPort = discovery.GetProperty("MulticastUnitPort").GetInt32();
            discoveryEndPoint = new IPEndPoint(IPAddress.Parse(discovery.GetProperty("MulticastDiscoveryIp").GetString()), discovery.GetProperty("MulticastDiscoveryPort").GetInt32());
            discoveryRequest = discovery.GetProperty("MulticastDatagramRequest").GetString();

            var first = firstAddress.GetAddressBytes();
            network = new byte[] { first[0], first[1], first[2], 0 };
            Units = Enumerable.Range(0, unitsCount).Select(i => new SimulatedUnit
            {
                Ip = new IPAddress(new byte[] { first[0], first[1], first[2], (byte)(first[3] + i) }).ToString(),
                SubnetMask = "255.255.255.0",
                DefaultGateway = new IPAddress(new byte[] { first[0], first[1], first[2], 1 }).ToString(),
                Mac = $"02:5A:00:00:{first[3]:X2}:{i:X2}",
                IpMethod = "static",
                Name = $"UNIT-{i + 1:D2}",
                FirmwareVersion = $"2.1.{i}",
                ModelText = MODEL_TEXTS[i % MODEL_TEXTS.Length],
                SerialNumber = $"SIM{first[3] + i:D6}",
                UserName = "admin",
                Password = "admin"
            }).ToList();
        }

        public List<SimulatedUnit> Units { get; }

        public void Start()
        {
            listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Client.Bind(new IPEndPoint(IPAddress.Any, unitPort));
            listener.JoinMulticastGroup(unitGroup);
            Task.Run(ReceiveAsync);
        }

        public void Dispose()
        {
            cancellation.Cancel();
            listener.Dispose();
            sender.Dispose();
        }

        private async Task ReceiveAsync()
        {
            while (!cancellation.IsCancellationRequested)
            {
                UdpReceiveResult datagram;
                try
                {
                    datagram = await listener.ReceiveAsync(cancellation.Token);
                }
                catch (Exception) when (cancellation.IsCancellationRequested)
                {
                    return;
                }

                var text = Encoding.UTF8.GetString(datagram.Buffer);
                Console.WriteLine($"received from {datagram.RemoteEndPoint}: {text}");
                lock (Units)
                {
                    Handle(text);
                }
            }
        }

        private void Handle(string text)
        {
            if (text == discoveryRequest)
            {
                Units.ForEach(unit => Send(unit.ToAnnouncement()));
                return;
            }

            var fields = text.Split(';');
            var unit = fields.Length > 1 ? Units.FirstOrDefault(u => u.Ip == fields[1]) : null;
            // A command for an address no unit holds goes unanswered.
            if (unit == null)
            {
                return;
            }

            bool fits;
            switch (fields[0])
            {
                case "CMD_REBOOT":
                    fits = fields.Length == 2;
                    break;
                case "CMD_TOGGLE_BLINK":
                    fits = fields.Length == 2;
                    unit.IsBlinking ^= fits;
                    break;
                case "CMD_SETPASSWD":
                    fits = fields.Length == 4 && fields[2].Length > 0 && fields[3].Length > 0;
                    if (fits)
                    {
                        unit.UserName = fields[2];
                        unit.Password = fields[3];
                    }
                    break;
                case "CMD_SETIP":
                    fits = fields.Length == 5 && fields.Skip(2).All(field => IPAddress.TryParse(field, out var address) && address.AddressFamily == AddressFamily.InterNetwork);
                    if (fits)
                    {
                        unit.Ip = fields[2];
                        unit.SubnetMask = fields[3];
                        unit.DefaultGateway = fields[4];
                    }
                    break;
                case "CMD_DHCP":
                    fits = fields.Length == 2;
                    if (fits)
                    {
                        // The unit takes a new address and announces itself instead of replying.
                        unit.IpMethod = "dhcp";
                        unit.Ip = NextFreePoolAddress();
                        Send(unit.ToAnnouncement());
                        return;
                    }
                    break;
                default:
                    fits = false;
                    break;
            }

            Send((fits ? "Ok;" : "Fail;") + unit.Ip);
        }

        private string NextFreePoolAddress()
        {
            for (var host = DHCP_POOL_FIRST_HOST; host < 255; host++)
            {
                var address = new IPAddress(new byte[] { network[0], network[1], network[2], (byte)host }).ToString();
                if (Units.All(u => u.Ip != address))
                {
                    return address;
                }
            }

            throw new InvalidOperationException("The DHCP pool is exhausted.");
        }

        private void Send(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            sender.Send(bytes, bytes.Length, discoveryEndPoint);
            Console.WriteLine($"sent to {discoveryEndPoint}: {text}");
        }
    }
}
