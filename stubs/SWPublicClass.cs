// Stand-in for the vendor's public class library (SWPublicClass): the screen's scan mode (from the
// settings file), the resource folders and the save tool that writes an animation stream to a file.
using System;
using System.IO;

namespace SWPublicClass.Model
{
}

namespace SWPublicClass.General
{
	public static class ScreenConfig
	{
		public static int GetScanMode()
		{
			return LT13cD9St0EGyKr32rk.AppBootstrap.IntSetting("ScanMode");
		}
	}

	/// <summary>
	/// Resources are kept by group, each in its own folder under Resources.
	/// </summary>
	public static class ResInfo
	{
		public const string GID = "Text";

		public static string GetFolder(string gid)
		{
			return Path.Combine("Resources", gid);
		}
	}

	public static class ResLocate
	{
		public static string GetCurrent()
		{
			return Directory.GetCurrentDirectory();
		}

		public static void Register(string location, AxPlaylistModel.Base.GroupObjectData data)
		{
			Console.WriteLine("ResLocate: group data of {0} registered at {1}", data.ProductType, location);
		}
	}

	public static class SaveAndLoadTool
	{
		public static int FileVersion;

		/// <summary>
		/// Writes the stream to the path; with no path there is nothing to write.
		/// </summary>
		public static void Save(MemoryStream stream, string path)
		{
			if (path == null)
				return;
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, stream.ToArray());
		}
	}
}
