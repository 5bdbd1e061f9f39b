using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using AxPlaylist.Managers;
using ExternalControlHost;
using LT13cD9St0EGyKr32rk;
using SWExternalControl.Base;
using Xunit;

namespace LEDPlayer.Tests
{
	public class ExternalControlTests
	{
		/// <summary>
		/// Its value 2 is what the fade request below is expected to report as "style 2".
		/// </summary>
		enum EffectStyle { FADE = 2 }

		/// <summary>
		/// Registered in the second test so that the SpecialEffects request for "Glow" finds a type
		/// of that name.
		/// </summary>
		public class Glow : SWPictureAnimation.IEffect { }

		/// <summary>
		/// Looks the method up by name among non-public instance members; a renamed method gives
		/// null and fails here, and an overloaded one makes GetMethod throw.
		/// </summary>
		static object Call(ExternalControlService service, string method, params object[] args)
		{
			return typeof(ExternalControlService).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, args);
		}

		static T Field<T>(ExternalControlService service, string name)
		{
			return (T)typeof(ExternalControlService).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
		}

		[Fact]
		public void TheServiceStartsWithItsFoldersPluginsAndControllers()
		{
			// Only the setup that Start performs is needed, so the window it returns is disposed
			// at once.
			AppBootstrap.Start().Dispose();
			ExternalControlService service = ExternalControlService.GetInstance();
			Assert.True(Directory.Exists(PlaylistWorkSpace.AnimationFolder) && Directory.Exists(PlaylistWorkSpace.ScreenFolder) && Directory.Exists(SettingManager.TempAnimationDir));

			// A plug-in folder with one effect type in one DLL.
			string plugins = Path.Combine(Path.GetTempPath(), "effect-plugins");
			Directory.CreateDirectory(plugins);
			// The new DLL references the assembly that defines IEffect, so its source can
			// implement the interface.
			CompilerParameters build = new CompilerParameters(new[] { typeof(SWPictureAnimation.IEffect).Assembly.Location }, Path.Combine(plugins, "Glow.dll"));
			// Other does not implement IEffect; the assertion below expects the last effect type
			// loaded to be Glow.
			Assert.Empty(CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(build, "public class Glow : SWPictureAnimation.IEffect { } public class Other { }").Errors);
			Call(service, "LoadEffectTypes", plugins);
			Assert.Equal("Glow", SWPictureAnimation.Specialeffectlist.Types.Last().Name);

			// CouldSend, asked through a controller: only with a send type and an idle playlist whose file is there.
			ControlModel touch = service.GetDgusModel();
			string playFile = Path.GetTempFileName();
			// No send type is set yet, so CouldSend is false even before a playlist exists.
			Assert.False(touch.RaiseCheckFlag("CouldSend"));
			LightNodeManager.DataSendType = DataSendType.Network;
			PlaylistWorkSpace.ActivePlaylist = new ActivePlaylistState { PlayFile = playFile };
			Assert.True(touch.RaiseCheckFlag("CouldSend"));
			PlaylistWorkSpace.ActivePlaylist.Playing = true;
			Assert.False(touch.RaiseCheckFlag("CouldSend"));
			// Flags other than CouldSend answer true whatever the state.
			Assert.True(touch.RaiseCheckFlag("AnyOther"));
			// These are statics, so they are reset for the tests that follow.
			LightNodeManager.DataSendType = DataSendType.NULL;
			PlaylistWorkSpace.ActivePlaylist = null;

			// Before an upgrade the cloud's data is backed up.
			string backup = Run.Recorded(() => Field<SWExternalControl.Cloud.CloudViewModel>(service, "cloudModel").RaiseBeforeUpgrade(new TaskObject { message = new SWExternalControl.Cloud.CloudMessage { Content = "v2" } }));
			Assert.Equal("NetTool: back up data for cloud message v2", backup.Trim());
		}

		[Fact]
		public void RequestsReachTheEngineWithTheirGeometryAndSpeed()
		{
			AppBootstrap.Start().Dispose();
			ExternalControlService service = ExternalControlService.GetInstance();
			foreach (string file in new[] { "intro.ani", "photo.pic", "star.shp" })
				File.WriteAllText(Path.Combine(PlaylistWorkSpace.AnimationFolder, file), "");
			SWPictureAnimation.Specialeffectlist.AddType(typeof(Glow));
			SetupManager.EffectBoardVisible = true;
			PlaylistWorkSpace.ActivePlaylist = new ActivePlaylistState();
			string played = Run.Recorded(() =>
			{
				// Arguments are positional: here speed 3 at index 2, then x 1, y 2, width 10,
				// height 20, as in the first expected line.
				Call(service, "PrepareAnimation", "Animation", "intro", new object[] { null, null, 3, null, 1, 2, 10, 20 });
				// No geometry is given, so the picture plays over the whole 64x32 display at 0,0.
				Call(service, "PrepareAnimation", "PictureAnimation", "photo", new object[] { null, 4, 1, 2, 3, 500, 1, 900 });
				// A shape gives no load or play line, only its full screen line with speed 2 and
				// style 3.
				Call(service, "PrepareAnimation", "ShapeAnimation", "star", new object[] { null, 5, 6, 30, 40, 2f, 3 });
				Call(service, "PrepareAnimation", "SpecialEffects", "Glow", new object[] { null, null, 7f, 1, 0, 0, 64, 32 });
				// The enum value gives the fade effect's style 2.
				Call(service, "PrepareAnimation", "SpecialEffects", "fade", new object[] { null, null, 8f, EffectStyle.FADE, 4, 4, 8, 8 });
				// There is no ghost file in the animation folder, so this request records nothing.
				Call(service, "PrepareAnimation", "Animation", "ghost", new object[] { null, null, 3, null, 1, 2, 10, 20 });
			});
			Assert.Equal(new[]
			{
				"PlaylistWorkSpace: load Animation intro speed 3 at 1,2 10x20",
				"PlaylistScreen: full screen intro at 1,2 10x20 speed 3 style 0 angle 0",
				"PlaylistScreen: play",
				"AnimationManager: upgrade photo",
				"PlaylistWorkSpace: load PictureAnimation photo picture speed 4 start 1 keep 2 delay 3/500 end 1/900",
				"PlaylistScreen: full screen photo at 0,0 64x32 speed 4 style 0 angle 0",
				"PlaylistScreen: play",
				"PlaylistScreen: full screen star at 5,6 30x40 speed 2 style 3 angle 0",
				"PlaylistWorkSpace: load by external SpecialEffects Glow speed 7 at 0,0 64x32",
				"PlaylistScreen: full screen Glow at 0,0 64x32 speed 7 style 1 angle 0",
				"PlaylistScreen: play",
				"PlaylistScreen: full screen fade at 4,4 8x8 speed 8 style 2 angle 0",
			}, played.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("Play") || line.StartsWith("AnimationManager")));

			// Temporary entries marked to play are replayed with the engine's defaults.
			TimedModel.DisplayTimed timed = new TimedModel.DisplayTimed();
			// Only entries that are both Play and Temp are replayed, so the second intro adds
			// nothing.
			timed.Package.Datas.Add(new TimedModel.Data.AnimationData { Type = "Animation", Name = "intro", Play = true, Temp = true });
			timed.Package.Datas.Add(new TimedModel.Data.AnimationData { Type = "Animation", Name = "intro", Play = true, Temp = false });
			// The angle is kept on replay, while speed and geometry fall back to 5 and 0,0 64x32.
			timed.Package.Datas.Add(new TimedModel.Data.ShapeAnimationData { Type = "ShapeAnimation", Name = "star", Play = true, Temp = true, Angle = 90 });
			PlaylistWorkSpace.ActiveTimedName = "DisplayTimed";
			PlaylistWorkSpace.ActiveTimed = timed;
			string replayed = Run.Recorded(() => Call(service, "ReloadTempAnimations"));
			SetupManager.EffectBoardVisible = false;
			PlaylistWorkSpace.ActivePlaylist = null;
			Assert.Equal(new[]
			{
				"PlaylistWorkSpace: load Animation intro speed 5 at 0,0 64x32",
				"PlaylistScreen: full screen intro at 0,0 64x32 speed 5 style 0 angle 0",
				"PlaylistScreen: play",
				"PlaylistScreen: full screen star at 0,0 64x32 speed 5 style 0 angle 90",
			}, replayed.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("Play")));
		}

		[Fact]
		public void TheFileQueuePlaysAFileIntoTheAnimationFolderAtTheDisplaySize()
		{
			AppBootstrap.Start().Dispose();
			FileTasks.FileTaskQueue queue = Field<FileTasks.FileTaskQueue>(ExternalControlService.GetInstance(), "fileTaskQueue");
			string received = Path.GetTempFileName();
			// A static flag, set only around this run and reset afterwards, so the received file
			// is removed once it has played.
			FileTasks.FileTaskQueue.DeleteSourceFile = true;
			string played = Run.Recorded(() =>
			{
				queue.Add(new TaskObject { FileName = received });
				// Cancelling stops the player, which gives the expected "stop" line.
				queue.Cancel(null);
			});
			FileTasks.FileTaskQueue.DeleteSourceFile = false;
			Assert.Equal(new[] { "AnimationPlayer: play " + Path.GetFileName(received) + " into " + PlaylistWorkSpace.AnimationFolder + " at 64x32", "AnimationPlayer: stop" }, Run.Lines(played, "AnimationPlayer"));
			Assert.False(File.Exists(received));
		}
	}
}
