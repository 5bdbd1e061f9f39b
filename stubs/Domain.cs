// Stand-in for the vendor's domain library (Domain): only the types and members the program names.
namespace Domain
{
	public class ColorSpace
	{
		/// <summary>
		/// The comparer behind AudioChannel.Equals: two units match when they are of one type and
		/// have the same channel count.
		/// </summary>
		public static bool uqi3dsvFkc01fh7FIjU(Audio.Codecs.AudioChannel a, Audio.Codecs.AudioChannel b)
		{
			return b != null && a.GetType() == b.GetType() && a.ChannelCount == b.ChannelCount;
		}
	}
}
