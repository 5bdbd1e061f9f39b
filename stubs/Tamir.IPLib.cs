// Stand-in for the capture library's device (Tamir.IPLib.PcapDevice), which no registry serves: this
// machine's own network interface, the first one up that has an IPv4 address (the loopback when no
// other is), read from System.Net.NetworkInformation.
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Tamir.IPLib
{
	public class PcapDevice
	{
		public PcapDevice()
		{
			NetworkInterface[] up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up && Address(n) != null).ToArray();
			Interface = up.FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback) ?? up.FirstOrDefault();
		}

		public NetworkInterface Interface { get; private set; }

		public string SubnetMask
		{
			get { return Interface == null ? "" : Address(Interface).IPv4Mask.ToString(); }
		}

		public string DefaultGateway
		{
			get
			{
				GatewayIPAddressInformation gateway = Interface == null ? null : Interface.GetIPProperties().GatewayAddresses.FirstOrDefault(g => g.Address.AddressFamily == AddressFamily.InterNetwork);
				return gateway == null ? "" : gateway.Address.ToString();
			}
		}

		public static UnicastIPAddressInformation Address(NetworkInterface card)
		{
			return card.GetIPProperties().UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
		}
	}
}
