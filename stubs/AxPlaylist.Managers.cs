// Stand-in for the vendor's playlist engine (AxPlaylist.Managers), an engine: it records on standard output
// what it is told to load, place and play, and keeps only the state that the program reads back (the active
// playlist and its play file, the active timed item, whether the effect board is visible, the data send
// type). Its folders and default speed come from the settings file; the default area is the controller's
// display. An animation is ready when a file of its name is in the animation folder; a special effect when
// an effect type of its name is registered.
using System;
using System.IO;
using System.Linq;
using AxPlaylistModel;
using LT13cD9St0EGyKr32rk;

namespace AxPlaylist.Managers
{
	public static class PlaylistWorkSpace
	{
		public static ActivePlaylistState ActivePlaylist;
		public static string ActiveTimedName;
		public static object ActiveTimed;

		public static string AnimationFolder
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppBootstrap.Settings["AnimationFolder"]); }
		}

		public static string ScreenFolder
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppBootstrap.Settings["ScreenFolder"]); }
		}

		public static void LoadAnimation(string type, string name, object[] args, AxAnimationParams axParams)
		{
			Console.WriteLine("PlaylistWorkSpace: load {0} {1} {2}", type, name, Describe(axParams));
		}

		public static void LoadAnimationByExternal(string type, string name, object[] args, AxAnimationParams axParams)
		{
			Console.WriteLine("PlaylistWorkSpace: load by external {0} {1} {2}", type, name, Describe(axParams));
		}

		private static string Describe(AxAnimationParams axParams)
		{
			PicParams picture = AreaManager.PicParams;
			return axParams == null
				? string.Format("picture speed {0} start {1} keep {2} delay {3}/{4} end {5}/{6}", picture.speed, picture.startStyle, picture.keepStyle, picture.delayType, picture.delayTime, picture.endTimeType, picture.endTime)
				: string.Format("speed {0} at {1},{2} {3}x{4}", axParams.speed, axParams.left, axParams.top, axParams.width, axParams.height);
		}
	}

	public class ActivePlaylistState
	{
		public bool Playing;
		public string PlayFile;
		public PlaylistScreen Parent = new PlaylistScreen();
	}

	public class PlaylistScreen
	{
		public void SetFullScreenAnimation(string name, uint left, uint top, uint width, uint height, uint speed, int style = 0, uint angle = 0)
		{
			Console.WriteLine("PlaylistScreen: full screen {0} at {1},{2} {3}x{4} speed {5} style {6} angle {7}", name, left, top, width, height, speed, style, angle);
		}

		public void Play()
		{
			Console.WriteLine("PlaylistScreen: play");
		}
	}

	public static class AnimationManager
	{
		public static int StartStyle, KeepStyle, DelayType, DelayTime, EndTimeType, EndTime;

		public static uint Speed
		{
			get { return (uint)AppBootstrap.IntSetting("AnimationSpeed"); }
		}

		public static uint Left
		{
			get { return 0; }
		}

		public static uint Top
		{
			get { return 0; }
		}

		public static uint Width
		{
			get { return (uint)AppBootstrap.PacketSender.Width; }
		}

		public static uint Height
		{
			get { return (uint)AppBootstrap.PacketSender.High; }
		}

		public static bool ReadyAnimation(string type, string name)
		{
			if (type == "SpecialEffects")
				return SWPictureAnimation.Specialeffectlist.Types.Any(effect => effect.Name == name);
			return Directory.Exists(PlaylistWorkSpace.AnimationFolder) && Directory.GetFiles(PlaylistWorkSpace.AnimationFolder, name + ".*").Length > 0;
		}

		/// <summary>
		/// Brings a picture animation's file to the current format; false when there is no such file.
		/// </summary>
		public static bool UpgradeAnimation(string name)
		{
			if (!ReadyAnimation("PictureAnimation", name))
				return false;
			Console.WriteLine("AnimationManager: upgrade {0}", name);
			return true;
		}
	}

	public class PicParams
	{
		public uint speed;
		public int startStyle, keepStyle, delayType, delayTime, endTimeType, endTime;
	}

	public static class AreaManager
	{
		public static PicParams PicParams = new PicParams();
	}

	public static class SettingManager
	{
		public static string TempAnimationDir
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppBootstrap.Settings["TempAnimationFolder"]); }
		}
	}

	public static class SetupManager
	{
		public static bool EffectBoardVisible;
	}

	public enum DataSendType
	{
		NULL,
		Network,
	}

	public static class LightNodeManager
	{
		public static DataSendType DataSendType;

		public static void LoadDeviceFolder(string folder)
		{
			Console.WriteLine("LightNodeManager: load device folder {0}", folder);
		}
	}
}
