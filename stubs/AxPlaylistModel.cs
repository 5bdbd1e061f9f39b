// Stand-in for the vendor's playlist model library (AxPlaylistModel): only the types the program names.
using System.Windows.Forms;

namespace AxPlaylistModel
{
	public class AnimationFileFormat
	{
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
