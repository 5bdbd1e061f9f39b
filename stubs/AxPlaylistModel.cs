// Stand-in for the vendor's playlist model library (AxPlaylistModel): only the types the program names.
namespace AxPlaylistModel
{
	public class AnimationFileFormat
	{
	}
}
