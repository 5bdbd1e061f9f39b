// Stand-in for the vendor's common class library (CommonClass.Msg): message kinds, the reply status and
// the device's keys. The device key and its version come from the settings file; the table and item keys
// name the entries of the plain XML playlist (AxPlaylistModel.cs).
using System;
using LEDPlayer.Animation;

namespace CommonClass.Msg
{
	public enum MessageInformationType
	{
		Information,
	}

	public enum MessageBaseType
	{
		Playlist,
	}

	public class ReplyStatus
	{
		public ReplyStatus(int code, string text)
		{
			Code = code;
			Text = text;
		}

		public int Code { get; private set; }

		public string Text { get; private set; }
	}

	public static class Domain
	{
		public static string GetDeviceKey()
		{
			return LT13cD9St0EGyKr32rk.AppBootstrap.Settings["DeviceKey"];
		}

		public static int KeyVersion
		{
			get { return LT13cD9St0EGyKr32rk.AppBootstrap.IntSetting("DeviceKeyVersion"); }
		}

		/// <summary>
		/// A template background's table for a device model is the item keyed by the model number.
		/// </summary>
		public static int GetTemplateKey(int model)
		{
			return model;
		}

		public static string GetRdmTableKey()
		{
			return ".rdm";
		}

		public static string GetRdmLayoutKey()
		{
			return "RdmLayout";
		}

		public static string GetRdmLoopKey()
		{
			return "RdmLoop";
		}

		public static string GetDeviceId(DeviceSettings settings)
		{
			return settings.Param.Model.ToString();
		}

		public static void SendRdmFile(PacketSender sender, string path, bool isRemote)
		{
			sender.SendFile(path, isRemote);
		}
	}
}
