// Stand-in for the vendor's playback library (Playback4): the device port and the audio state that the
// auto-dimming controller reports.
using AxPlayerTools.Audio;

namespace Playback4
{
	public enum DevicePort
	{
		First,
	}

	public enum AudioStateKind
	{
		Luminance,
	}

	public class AudioStateValue
	{
		public AudioStateValue(AudioSource source, AudioStateKind kind, Luminance value, object tag)
		{
			Value = value;
		}

		public Luminance Value { get; private set; }
	}
}
