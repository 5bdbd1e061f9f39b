// Stand-in for the vendor's host link writer (BitStream.BitStreamWriter): what the network settings window
// shows of this machine, its address, its address list and MAC read from the interface that PcapDevice
// found, and the port that the start reads from the settings file.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Tamir.IPLib;

namespace BitStream
{
	public class BitStreamWriter
	{
		public BitStreamWriter(PcapDevice device, int port)
		{
			NetworkInterface card = device.Interface;
			IP = card == null ? "" : PcapDevice.Address(card).Address.ToString();
			HttpIPList = NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
				.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).Select(a => a.Address.ToString()).ToArray();
			Port = port;
			HardwareAddress = card == null ? "" : BitConverter.ToString(card.GetPhysicalAddress().GetAddressBytes());
		}

		public string IP { get; private set; }

		public string[] HttpIPList { get; private set; }

		public int Port { get; private set; }

		public string HardwareAddress { get; private set; }
	}
}
