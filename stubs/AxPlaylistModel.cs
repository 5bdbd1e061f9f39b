// Stand-in for the vendor's playlist model library (AxPlaylistModel): only the types the program names.
// BrightnessAdjuster applies brightness on the LED controller, a device: it records what it is told.
using System;
using System.Windows.Forms;
using LEDPlayer.Animation;

namespace AxPlaylistModel
{
	public class AnimationFileFormat
	{
	}
}

namespace AxPlaylistModel.RDMProject
{
}

namespace AxPlaylistModel.Operations
{
	public class BrightnessAdjuster
	{
		public static BrightnessAdjuster Current;

		private readonly PacketSender sender;

		public BrightnessAdjuster(PacketSender sender)
		{
			this.sender = sender;
		}

		public string TaskName
		{
			get { return GetType().Name; }
		}

		public void ApplyAutoBrightness()
		{
			Console.WriteLine("BrightnessAdjuster -> controller port {0}: auto brightness", sender.Port);
		}

		public void ApplyManualBrightness()
		{
			Console.WriteLine("BrightnessAdjuster -> controller port {0}: manual brightness", sender.Port);
		}

		public void SetGains(float[] gains)
		{
			Console.WriteLine("BrightnessAdjuster -> controller port {0}: gains {1}", sender.Port, string.Join(" ", gains));
		}
	}
}

namespace AxPlaylistModel.ControlModel
{
	public class Channel4ColorModel
	{
	}

	public class ColorData
	{
	}
}

namespace AxPlaylistModel.Tools
{
	/// <summary>
	/// The vendor's look and language for tree nodes. This stand-in keeps the nodes as the designer made them.
	/// </summary>
	public static class TreeViewHelper
	{
		public static void ApplyStyle(TreeNodeCollection nodes)
		{
		}

		public static void Localize(TreeNodeCollection nodes)
		{
		}
	}

	public class ArpScanner
	{
	}
}

namespace AxPlaylistModel.UC.Platform
{
	/// <summary>
	/// A channel's platform control; its text info names the sensor the channel is tied to.
	/// </summary>
	public class ChannelPlatform : UserControl
	{
		private readonly ChannelTextInfo textInfo = new ChannelTextInfo();

		public ChannelTextInfo GetTextInfo()
		{
			return textInfo;
		}
	}

	public class CustomChannel4Platform : ChannelPlatform
	{
	}

	public class ChannelTextInfo
	{
		public SensorInfo Sensor = new SensorInfo();
	}

	public class SensorInfo
	{
		public int Type;
	}
}
