using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using App.Networking.Unicast;
using AudioControl;
using AxPlayerTools.Audio;
using AxPlaylistModel.Operations;
using LEDPlayer.Animation;
using Scheduling2;
using Startup.Configuration;

namespace LT13cD9St0EGyKr32rk
{
	/// <summary>
	/// The program's start: reads the settings string, creates the main window and runs it.
	/// </summary>
	internal static class AppBootstrap
	{
		/// <summary>
		/// The plain settings file shipped next to the exe; its first line is the settings string.
		/// </summary>
		internal const string SettingsFileName = "LEDPlayer.settings";

		/// <summary>
		/// The further key=value lines of the settings file.
		/// </summary>
		internal static Dictionary<string, string> Settings;

		/// <summary>
		/// The one link to the LED controller, handed to each window or service that takes one.
		/// </summary>
		internal static PacketSender PacketSender;

		public static void Run()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(Start());
		}

		internal static PlayerShell.MainForm Start()
		{
			// The program names its files relative to its own folder.
			Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
			string[] lines = File.ReadAllLines(SettingsPath);
			Program.SettingsString = lines[0];
			Settings = new Dictionary<string, string>();
			for (int i = 1; i < lines.Length; i++)
			{
				int equals = lines[i].IndexOf('=');
				if (equals > 0)
					Settings[lines[i].Substring(0, equals).Trim()] = lines[i].Substring(equals + 1).Trim();
			}
			PacketSender = new PacketSender(IntSetting("DisplayWidth"), IntSetting("DisplayHeight"), IntSetting("HttpPort"), Settings["ObjId"], IntSetting("DeviceModel"));
			AppSettings.ShellForm = new PlayerShell.MainForm();
			// The sensor link, closed when the main window closes (and so is disposed).
			UnicastSocket sensorSocket = new UnicastSocket(IntSetting("SensorPort"));
			AppSettings.ShellForm.Disposed += (sender, e) => sensorSocket.Dispose();
			// Auto-dimming from the audio box onto the controller's brightness source, and the
			// brightness schedule loop; both stop when the main window closes.
			AudioController audio = AudioController.GetInstance();
			audio.Source = new AudioSource(PacketSender);
			BrightnessAdjuster.Current = new BrightnessAdjuster(PacketSender);
			if (audio.Enable)
			{
				audio.StartMonitoring();
				AppSettings.ShellForm.Disposed += (sender, e) => audio.StopMonitoring();
			}
			ScheduleTimer.GetInstance().Start();
			AppSettings.ShellForm.Disposed += (sender, e) => ScheduleTimer.GetInstance().SetPaused(false);
			// The external control service runs with the main window as its host.
			ExternalControlHost.ExternalControlService.GetInstance().ShowForm(AppSettings.ShellForm, AppSettings.ShellForm.Left, AppSettings.ShellForm.Top);
			return AppSettings.ShellForm;
		}

		/// <summary>
		/// Writes the settings string and the key=value settings back to the settings file.
		/// </summary>
		internal static void SaveSettings()
		{
			List<string> lines = new List<string> { Program.SettingsString };
			foreach (KeyValuePair<string, string> setting in Settings)
				lines.Add(setting.Key + "=" + setting.Value);
			File.WriteAllLines(SettingsPath, lines);
		}

		private static string SettingsPath
		{
			get { return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, SettingsFileName); }
		}

		internal static int IntSetting(string key)
		{
			return int.Parse(Settings[key]);
		}
	}
}
