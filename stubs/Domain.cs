// Stand-in for the vendor's domain library (Domain): only the types and members the program names.
namespace Domain
{
	public class ColorSpace
	{
		/// <summary>
		/// The comparer behind AudioChannel.Equals: two units match when they are of one type and
		/// have the same channel count.
		/// </summary>
		public static bool uqi3dsvFkc01fh7FIjU(Audio.Codecs.AudioChannel unit, Audio.Codecs.AudioChannel other)
		{
			return other != null && unit.GetType() == other.GetType() && unit.ChannelCount == other.ChannelCount;
		}
	}
}
