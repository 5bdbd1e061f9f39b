// Stand-in for the vendor's text animation library (TextAnimation): only the types the program names.
namespace TextAnimation
{
	public class TextAnimationModel
	{
	}

	public static class AxPlaylistModelHelper
	{
		/// <summary>
		/// The group shows the info window's file in place of its background.
		/// </summary>
		public static void ApplyInfoWindow(AxPlaylistModel.Base.GroupObjectData data, AxPlaylistModel.Xml.InfoWindowBuilder infoWindow)
		{
			data.Items["InfoWindow"] = System.IO.Path.GetFileName(infoWindow.FileName);
		}
	}
}
