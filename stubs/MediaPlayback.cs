// Stand-in for the vendor's media playback library (MediaPlayback) that the tile layout window names: its
// players (field types), and the device events it sends, which this stand-in records on standard output.
using System;

namespace MediaPlayback
{
	public class VideoPlayer
	{
	}

	public class ScreenGrabber
	{
	}

	public class AnimationPlayer
	{
	}

	public static class CommandBytes
	{
		public static string ToText(byte[] command)
		{
			return BitConverter.ToString(command);
		}
	}

	public static class DeviceEvents
	{
		public static void SendEvent(string command, int kind, uint value, double x, double y, string text)
		{
			Console.WriteLine("DeviceEvents: {0} kind {1} value {2} at {3},{4} {5}", command, kind, value, x, y, text);
		}
	}
}
