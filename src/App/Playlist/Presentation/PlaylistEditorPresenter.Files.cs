using System;
using System.IO;

namespace App.Playlist.Presentation
{
	internal partial class PlaylistEditorPresenter
	{
		/// <summary>
		/// The default playlist, shipped next to the exe under the name the settings file gives.
		/// </summary>
		private string GetPlaylistPath()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LT13cD9St0EGyKr32rk.AppBootstrap.Settings["DefaultPlaylist"]);
		}
	}
}
