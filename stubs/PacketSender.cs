// Stand-in for the program's link to the LED controller (LEDPlayer.Animation.PacketSender). The controller
// is a device and its protocol is not in the code: this link holds the display size (in LEDs) and the
// HTTP port that the start reads from the settings file, and records what it is sent on standard output.
namespace LEDPlayer.Animation
{
	public class PacketSender
	{
		public PacketSender(int width, int high, int port)
		{
			Width = width;
			High = high;
			Port = port;
		}

		public int Width { get; private set; }

		public int High { get; private set; }

		public int Port { get; private set; }
	}
}
