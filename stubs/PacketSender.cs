// Stand-in for the program's link to the LED controller and its peers (LEDPlayer.Animation.PacketSender).
// The controller is a device and its protocol is not in the code: this link holds what the start reads
// from the settings file (the display size in LEDs, the HTTP port, the peer's object id and the device
// model) and records each message it is given on standard output, one line each.
using System;
using System.IO;
using CommonClass.Msg;

namespace LEDPlayer.Animation
{
	public class PacketSender
	{
		private readonly DeviceSettings deviceSettings;

		public PacketSender(int width, int high, int port, string objId, int model)
		{
			Width = width;
			High = high;
			Port = port;
			ObjId = objId;
			deviceSettings = new DeviceSettings(model);
		}

		public int Width { get; private set; }

		public int High { get; private set; }

		public int Port { get; private set; }

		public string ObjId { get; private set; }

		public DeviceSettings GetDeviceSettings()
		{
			return deviceSettings;
		}

		public void BroadMessage(string message, MessageInformationType type)
		{
			Console.WriteLine("PacketSender -> peer {0}: {1} {2}", ObjId, type, message);
		}

		public void SendError(string channel, string message)
		{
			Console.WriteLine("PacketSender -> peer {0} on {1}: error {2}", ObjId, channel, message);
		}

		public void Broad(string reply, string channel)
		{
			Console.WriteLine("PacketSender -> peer {0} on {1}: {2}", ObjId, channel, reply);
		}

		public void Send(byte[] data, MessageBaseType type)
		{
			Console.WriteLine("PacketSender -> peer {0}: {1} {2} bytes", ObjId, type, data.Length);
		}

		public void SendFile(string path, bool isRemote)
		{
			Console.WriteLine("PacketSender -> controller port {0}: file {1} {2} bytes{3}", Port, Path.GetFileName(path), new FileInfo(path).Length, isRemote ? " (remote)" : "");
		}
	}

	/// <summary>
	/// The controller's settings: its model.
	/// </summary>
	public class DeviceSettings
	{
		public DeviceSettings(int model)
		{
			Param = new DeviceParam { Model = model };
		}

		public DeviceParam Param { get; private set; }
	}

	public class DeviceParam
	{
		public int Model;
	}
}
