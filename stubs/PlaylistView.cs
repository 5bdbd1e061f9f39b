// Stand-in for the vendor's playlist view library (PlaylistView).
namespace PlaylistView
{
	public class PlaylistEditorView
	{
	}
}
