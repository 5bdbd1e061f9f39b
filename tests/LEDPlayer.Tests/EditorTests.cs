using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Playlist.Presentation;
using AxPlaylistModel;
using LT13cD9St0EGyKr32rk;
using Startup.Configuration;
using Xunit;

namespace LEDPlayer.Tests
{
	public class EditorTests
	{
		static object Field(object owner, string name)
		{
			// The field is found by name at run time; a rename shows up only when the test runs.
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		[Fact]
		public void PlaylistEditorShowsThePlaylistTakesModeAndColoursAndGivesTheMainWindowBack()
		{
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				main.Show();
				Run.Menu(main, "Playlist editor");
				PlaylistEditorPresenter presenter = AppSettings.PlaylistEditorPresenter;
				App.Playlist.Editor.PlaylistEditorForm editor = presenter.View;
				Assert.False(main.Visible);
				Assert.True(editor.Visible);
				// The default playlist's animation is loaded, so Play can be pressed, and its name is shown.
				Assert.True(DialogTests.Find<Button>(editor, "playButton").Enabled);
				// Single throws if buttonPanel ever holds a second TextBox.
				TextBox name = editor.Controls.Find("buttonPanel", false)[0].Controls.OfType<TextBox>().Single();
				Assert.Equal(AppBootstrap.Settings["DefaultPlaylist"], name.Text);

				string mine = Path.Combine(Path.GetTempPath(), "mine.xml");
				File.WriteAllText(mine, "<Playlist><Group><Background Name='Logo' Type='Image' FileName='logo.rdm'/></Group></Playlist>");
				editor.LoadFileCommand.Execute(mine);
				// The name shown is the file name without the path.
				Assert.Equal("mine.xml", name.Text);
				Assert.Equal("Logo", ((AxPlaylistModel.Base.AxAnimationObject)Field(editor, "animation")).Name);

				// A file that does not parse: the message box is answered, the status says so, the editor stays.
				File.WriteAllText(mine, "<Playlist>");
				// The error message box blocks Execute, so the timer closes every form other than
				// the main window and the editor.
				Timer answer = new Timer { Interval = 200 };
				answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(form => form != main && form != editor).ToList().ForEach(form => form.Close());
				answer.Start();
				editor.LoadFileCommand.Execute(mine);
				// Stopped at once so that it closes no form opened later.
				answer.Stop();
				Assert.Equal("动画文件读取失败 mine.xml", ((StatusStrip)editor.Controls.Find("statusStrip", false)[0]).Items[0].Text);
				Assert.True(editor.Visible);
				File.Delete(mine);

				DialogTests.Click(editor.Controls.Find("modePanel", true)[0].Controls[2]);
				// The third control in modePanel picks Mode3.
				Assert.Equal(RealtimeMode.Mode3, Field(presenter, "mode"));
				FlowLayoutPanel colours = (FlowLayoutPanel)editor.Controls.Find("colorPanel", true)[0];
				((AxControlsLib.RGBWAdjustPanel)colours.Controls[0]).cqp = 40;
				((AxControlsLib.RGBWAdjustPanel)colours.Controls[1]).hPA = 7;
				// Each panel drives its own colour: cqp 40 lands in the first, hPA 7 in the
				// second.
				Assert.Equal(new RGBW(40, 0, 0, 0), Field(presenter, "firstColor"));
				Assert.Equal(new RGBW(0, 0, 0, 7), Field(presenter, "secondColor"));

				editor.Close();
				Assert.True(main.Visible);
			}
		}

		static void Picture(string path, Color color)
		{
			using (Bitmap picture = new Bitmap(40, 30))
			{
				using (Graphics g = Graphics.FromImage(picture))
					g.Clear(color);
				// PNG data is saved even under a .jpg name; GDI+ finds the format from the content
				// when the file is loaded.
				picture.Save(path, ImageFormat.Png);
			}
		}

		// Opens the realtime window from the menu and gives the colour of its first frame.
		static Color ShownFrame(PlayerShell.MainForm main)
		{
			Run.Menu(main, "Realtime animation");
			App.Main.MainForm window = main.OwnedForms.OfType<App.Main.MainForm>().Single(form => form.Visible);
			Assert.False(main.Visible);
			SWPictureAnimation.PictureShowAnimationControl shown = window.Controls.OfType<SWPictureAnimation.PictureShowAnimationControl>().Single();
			Color color = ((Bitmap)shown.CurrentFrame).GetPixel(5, 5);
			window.Close();
			Assert.True(main.Visible);
			return color;
		}

		[Fact]
		public void RealtimeWindowCopiesTheAssetsOnTheFirstStartAndShowsTheFirstFrame()
		{
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				main.Show();
				const string assets = "557b0b3bc70e43ca93102579b667bdee";
				// The first start moves this folder away, as asserted below, so it is made again
				// on each run.
				Directory.CreateDirectory(assets);
				Picture(Path.Combine(assets, "反转颜色1.jpg"), Color.Red);
				Picture(Path.Combine(assets, "反转颜色2.jpg"), Color.Blue);
				File.WriteAllText(Path.Combine(assets, "窗口间隙动画.xml"), "<PictureAnimation FirstTime='0' LastTime='0' PlayCount='1' BackColor='#102030' />");
				// A fresh user data file and no earlier copies make this start a first start, so
				// the assets are copied again.
				File.WriteAllText("userdata.xml", "<UserData />");
				foreach (string copied in Directory.GetFiles(".", "main_window_interstitial_animation_*"))
					File.Delete(copied);

				Assert.Equal(Color.Red.ToArgb(), ShownFrame(main).ToArgb());
				Assert.False(Directory.Exists(assets));
				Assert.Equal("TRUE", AxPlaylistModel.UserDataFile.GetValue("userdata.xml", "_Is_FIRST_START_"));
				Assert.Contains("#102030", File.ReadAllText("main_window_interstitial_animation_info.xml"));

				// Later starts read the copied pictures.
				Picture("main_window_interstitial_animation_first.png", Color.Lime);
				Assert.Equal(Color.Lime.ToArgb(), ShownFrame(main).ToArgb());
			}
		}
	}
}
