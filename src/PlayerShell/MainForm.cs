using System;
using System.Drawing;
using System.Windows.Forms;
using LT13cD9St0EGyKr32rk;
using Startup.Configuration;

namespace PlayerShell
{
	/// <summary>
	/// The main window: a menu with one item for each window that no other window opens.
	/// </summary>
	public class MainForm : Form
	{
		public MainForm()
		{
			this.mainMenu = new MenuStrip();
			this.windowsMenu = new ToolStripMenuItem("Windows");
			this.windowsMenu.DropDownItems.Add("Schedule", null, this.OpenSchedule);
			this.windowsMenu.DropDownItems.Add("Name prompt", null, this.OpenNamePrompt);
			this.windowsMenu.DropDownItems.Add("Port picker", null, this.OpenPortPicker);
			this.windowsMenu.DropDownItems.Add("Network settings", null, this.OpenNetworkSettings);
			this.windowsMenu.DropDownItems.Add("LED canvas", null, this.OpenLedCanvas);
			this.windowsMenu.DropDownItems.Add("Grey levels", null, this.OpenGreyLevels);
			this.windowsMenu.DropDownItems.Add("Import playlist", null, this.ImportPlaylist);
			this.windowsMenu.DropDownItems.Add("Playlist editor", null, this.OpenPlaylistEditor);
			this.windowsMenu.DropDownItems.Add("Realtime animation", null, this.OpenRealtimeAnimation);
			this.windowsMenu.DropDownItems.Add("Text animation", null, this.OpenTextAnimation);
			this.windowsMenu.DropDownItems.Add("Colour settings", null, this.OpenColourSettings);
			this.windowsMenu.DropDownItems.Add("Colour setup", null, this.OpenColourSetup);
			this.windowsMenu.DropDownItems.Add("Screen capture", null, this.OpenScreenCapture);
			this.mainMenu.Items.Add(this.windowsMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Controls.Add(this.mainMenu);
			this.ClientSize = new Size(640, 400);
			this.Text = "LEDPlayer";
		}

		private void OpenSchedule(object sender, EventArgs e)
		{
			AppSettings.DateRangeForm = new DateRanges.DateRangeForm();
			AppSettings.DateRangeForm.ShowDialog(this);
		}

		/// <summary>
		/// The prompt opens with the name last given to it.
		/// </summary>
		private void OpenNamePrompt(object sender, EventArgs e)
		{
			using (InputDialog.InputDialogForm prompt = new InputDialog.InputDialogForm(this.lastName))
			{
				if (prompt.ShowDialog(this) == DialogResult.OK)
					this.lastName = prompt.Value;
			}
		}

		private void OpenPortPicker(object sender, EventArgs e)
		{
			using (ComboPickerApp.ComboPickerDialog picker = new ComboPickerApp.ComboPickerDialog(0))
				picker.ShowDialog(this);
		}

		/// <summary>
		/// The controller is made once, on the program's controller link and this machine's network
		/// interface; each use shows the settings window again with the values refreshed.
		/// </summary>
		private void OpenNetworkSettings(object sender, EventArgs e)
		{
			if (AppSettings.CaptureController == null)
			{
				Tamir.IPLib.PcapDevice device = new Tamir.IPLib.PcapDevice();
				AppSettings.CaptureController = new Networking.Capture.CaptureController();
				AppSettings.CaptureController.StartCapture(AppBootstrap.PacketSender, device, new BitStream.BitStreamWriter(device, AppBootstrap.IntSetting("HostPort")));
				AppSettings.CaptureForm = AppSettings.CaptureController.GetCaptureSession();
			}
			AppSettings.CaptureController.RefreshDevices();
			AppSettings.CaptureForm.Show();
		}

		/// <summary>
		/// A window with the LED canvas on a document of the controller's display size; its pixel
		/// editor is the active one.
		/// </summary>
		private void OpenLedCanvas(object sender, EventArgs e)
		{
			MenuHost.MenuController document = new MenuHost.MenuController(AppBootstrap.PacketSender.Width, AppBootstrap.PacketSender.High);
			App.Controls.DrawingCanvas canvas = new App.Controls.DrawingCanvas(document) { Dock = DockStyle.Fill };
			document.Execute(canvas);
			Editing.EditorRegistry.ActiveEditor = new Editing.PixelEditor();
			Form window = new Form { Text = "LED canvas", ClientSize = new Size(400, 300) };
			window.Controls.Add(canvas);
			window.Show(this);
		}

		private void OpenGreyLevels(object sender, EventArgs e)
		{
			using (App.Selection.MainForm dialog = new App.Selection.MainForm())
				dialog.ShowDialog(this);
		}

		/// <summary>
		/// Imports the chosen playlist file into the playlist folder through the controller link.
		/// </summary>
		private void ImportPlaylist(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				Playlists.PlaylistLoader loader = new Playlists.PlaylistLoader(AppBootstrap.PacketSender, System.IO.Path.GetFileName(dialog.FileName), false);
				if (!loader.TryOpen(dialog.FileName))
					loader.StartLoad();
			}
		}

		/// <summary>
		/// The editor takes the main window's place until it closes.
		/// </summary>
		private void OpenPlaylistEditor(object sender, EventArgs e)
		{
			AppSettings.PlaylistEditorPresenter = new App.Playlist.Presentation.PlaylistEditorPresenter();
			AppSettings.PlaylistEditorPresenter.Initialize(this);
			this.Hide();
			AppSettings.PlaylistEditorPresenter.View.Show();
		}

		private void OpenRealtimeAnimation(object sender, EventArgs e)
		{
			cC1J6QiokCTVGh4aBfy.RealtimeAnimationPresenter presenter = new cC1J6QiokCTVGh4aBfy.RealtimeAnimationPresenter();
			presenter.Initialize(this);
			presenter.Start();
		}

		/// <summary>
		/// The text window of a new text group.
		/// </summary>
		private void OpenTextAnimation(object sender, EventArgs e)
		{
			AppSettings.TextAnimationPresenter = new TextAnimationPresentation.TextAnimationPresenter();
			AppSettings.TextAnimationPresenter.AxGroupObject = new AxPlaylistModel.Base.AxGroupObject { Data = new AxPlaylistModel.Base.GroupObjectData() };
			AppSettings.TextAnimationPresenter.Initialize(this);
			AppSettings.TextAnimationPresenter.GetView().Show(this);
		}

		/// <summary>
		/// The dialog writes into the window's colour model, whose values the title shows after
		/// each Apply and OK.
		/// </summary>
		private void OpenColourSettings(object sender, EventArgs e)
		{
			using (ColorDialogs.ColorSettingsForm dialog = new ColorDialogs.ColorSettingsForm(false, this.colorModel))
			{
				dialog.ColorChanged += (s, args) => this.Text = string.Format("LEDPlayer - brightness R {0} G {1} B {2} W {3}, gamma R {4} G {5}",
					this.colorModel.RBrightness, this.colorModel.GBrightness, this.colorModel.BBrightness, this.colorModel.WBrightness, this.colorModel.RGamma, this.colorModel.GGamma);
				dialog.ShowDialog(this);
			}
		}

		/// <summary>
		/// The colour setup across nine outputs, from the first. Each opening is handed the same
		/// flags, so the outputs chosen are shown again.
		/// </summary>
		private void OpenColourSetup(object sender, EventArgs e)
		{
			AppSettings.ColorSetupForm = new ColorSetupApp.ColorSetupForm(0, 0, this.outputFlags, false);
			AppSettings.ColorSetupForm.ShowDialog(this);
		}

		/// <summary>
		/// The capture options with the overlay over the region, both for a region of the
		/// display's size.
		/// </summary>
		private void OpenScreenCapture(object sender, EventArgs e)
		{
			AppSettings.GdiHelper = new NativeGdi.GdiHelper();
			AppSettings.OverlayForm = new OverlayUi.OverlayForm(AppBootstrap.PacketSender.Width, AppBootstrap.PacketSender.High, true);
			AppSettings.OptionsForm = new OptionsUi.OptionsForm(AppBootstrap.PacketSender.Width, AppBootstrap.PacketSender.High);
			AppSettings.OptionsForm.FormClosed += (s, args) => AppSettings.OverlayForm.Close();
			AppSettings.OptionsForm.Show(this);
		}

		private AxPlaylistModel.Tools.Channel4ColorModel colorModel = new AxPlaylistModel.Tools.Channel4ColorModel();
		private int[] outputFlags = new int[9];
		private MenuStrip mainMenu;
		private ToolStripMenuItem windowsMenu;
		private string lastName = "";
	}
}
