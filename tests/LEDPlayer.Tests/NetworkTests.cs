using System.Linq;
using System.Net;
using System.Windows.Forms;
using LT13cD9St0EGyKr32rk;
using Startup.Configuration;
using Xunit;

namespace LEDPlayer.Tests
{
	public class NetworkTests
	{
		[Fact]
		public void NetworkSettingsShowThisMachineAndTheSetupWindowSendsTheDisplaySize()
		{
			AppSettings.CaptureController = null;
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				string sent = Run.Recorded(() => Run.Menu(main, "Network settings"));
				Assert.Contains("SetChannelLevels 64 32 0 0 0 255", sent);

				GupYm4kcL2AWmQ62ZdL.CaptureForm settings = AppSettings.CaptureForm;
				Assert.True(settings.Visible);
				Assert.Equal("Screen", settings.Text);
				Assert.Contains(settings.HostIP, settings.HostIPList);
				Assert.Equal(5005, settings.HostPort);
				Assert.Equal(8080, settings.HttpPort);
				Assert.True(IPAddress.TryParse(settings.SubnetMask, out _));
				Assert.Matches("^([0-9A-F]{2}-){5}[0-9A-F]{2}$", settings.MacAddress);

				PlaylistEditor2.PlaylistEditorForm setup = AppSettings.CaptureController.DebuggingForm;
				Assert.True(setup.Visible && setup.TopLevel);
				TreeView channels = DialogTests.Find<TreeView>(setup, "treeViewChannel");
				Assert.Same(channels.Nodes[0], channels.SelectedNode);

				// The back button hides the setup window; closing the settings window hides it, and
				// the menu item shows it again while the setup window stays hidden.
				DialogTests.Click(setup.InputPortButton);
				Assert.False(setup.Visible);
				settings.Close();
				Assert.False(settings.Visible);
				Run.Menu(main, "Network settings");
				Assert.True(settings.Visible);
				Assert.False(setup.Visible);
				settings.Hide();
			}
		}
	}
}
