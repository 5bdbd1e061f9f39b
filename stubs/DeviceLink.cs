// Stand-in for the vendor's device link (DeviceLink): the client through which the hardware setup window
// talks to the LED controller, a device. It records each command on standard output.
using System;
using LEDPlayer.Animation;

namespace DeviceLink
{
	public class DeviceLinkClient
	{
		private readonly PacketSender sender;

		public DeviceLinkClient(PacketSender sender)
		{
			this.sender = sender;
		}

		public void SetChannelLevels(int width, int height, int x, int y, int level, int max)
		{
			Console.WriteLine("DeviceLinkClient -> controller port {0}: SetChannelLevels {1} {2} {3} {4} {5} {6}", sender.Port, width, height, x, y, level, max);
		}

		public void Reset()
		{
			Console.WriteLine("DeviceLinkClient -> controller port {0}: Reset", sender.Port);
		}
	}
}
