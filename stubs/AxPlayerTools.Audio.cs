// Stand-in for the vendor's audio tools (AxPlayerTools.Audio): two devices and a value.
// - AudioBoxBase, the audio box: no audio input can be had here, so once started it reads its input
//   levels, one number from 0 to 1 a line, from the plain text file that the settings file names
//   (AudioInputFile, next to the exe; no file, no input), and raises InputChanged with one level a second.
// - AudioSource, the LED controller's brightness source: it records what it is told on standard output;
//   its Brightness is the last luminance it was given, and its status can be read once it has one.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using LEDPlayer.Animation;
using Localization2.MVVM;
using Playback4;

namespace AxPlayerTools.Audio
{
	public class AudioBoxBase
	{
		public event EventHandler<ParamEnvent<float>> InputChanged;

		public void Start()
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LT13cD9St0EGyKr32rk.AppBootstrap.Settings["AudioInputFile"]);
			string[] levels = File.Exists(path) ? File.ReadAllLines(path).Where(line => line.Trim() != "").ToArray() : new string[0];
			new Thread(() => Play(levels)) { IsBackground = true }.Start();
		}

		public void SetAudioDevice(int index)
		{
			Console.WriteLine("AudioBox: input device {0}", index);
		}

		private void Play(string[] levels)
		{
			foreach (string level in levels)
			{
				Thread.Sleep(1000);
				EventHandler<ParamEnvent<float>> handler = InputChanged;
				if (handler != null)
					handler(this, new ParamEnvent<float>(float.Parse(level, CultureInfo.InvariantCulture)));
			}
		}
	}

	public class Luminance
	{
		public Luminance(float value)
		{
			Value = value;
		}

		public float Value { get; private set; }
	}

	public class AudioDeviceInfo
	{
		public DevicePort GetPort()
		{
			return DevicePort.First;
		}
	}

	public class AudioSource
	{
		private readonly PacketSender sender;

		public AudioSource(PacketSender sender)
		{
			this.sender = sender;
			DeviceInfo = new AudioDeviceInfo();
		}

		public AudioDeviceInfo DeviceInfo { get; private set; }

		public bool IsTC540Status { get; private set; }

		public Luminance Brightness { get; private set; }

		public float GetBrightnessRatio()
		{
			return Brightness == null ? 0 : Brightness.Value / 100f;
		}

		public void SetLuminanceLevel(Luminance luminance, object from)
		{
			Brightness = luminance;
			Console.WriteLine("AudioSource -> controller port {0}: luminance {1}", sender.Port, luminance.Value);
		}

		public bool ReadStatus(out string error)
		{
			error = Brightness == null ? "no brightness yet" : "";
			return Brightness != null;
		}

		public void Start()
		{
			Console.WriteLine("AudioSource -> controller port {0}: start", sender.Port);
		}

		public void Stop()
		{
			Console.WriteLine("AudioSource -> controller port {0}: stop", sender.Port);
		}
	}
}
