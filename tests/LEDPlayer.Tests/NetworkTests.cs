using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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

		[Fact]
		public void SensorFramesFromTheBoxAreUploadedAndOthersAreNot()
		{
			StringWriter trace = new StringWriter();
			TextWriterTraceListener listener = new TextWriterTraceListener(trace);
			Trace.Listeners.Add(listener);
			string uploads = Run.Recorded(() =>
			{
				using (PlayerShell.MainForm main = AppBootstrap.Start())
				using (UdpClient box = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
				using (UdpClient stranger = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0)))
				{
					IPEndPoint link = new IPEndPoint(IPAddress.Loopback, AppBootstrap.IntSetting("SensorPort"));
					// The box says it has no data: its address is learned and it is asked for data.
					box.Send(new byte[] { 0xA0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, 6, link);
					Thread.Sleep(300);
					box.Send(new byte[] { 0xE6, 0, 1, 0, 1, 10, 20, 30, 40, 50, 60, 70, 80 }, 13, link);
					Thread.Sleep(300);
					box.Send(new byte[] { 0xEA, 0, 0, 0, 0, 0, 0, 0, 1, 0, 5, 6, 7, 8, 9, 10, 11, 12 }, 18, link);
					Thread.Sleep(300);
					stranger.Send(new byte[] { 0xE6, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }, 13, link);
					box.Send(new byte[] { 0xE6, 0, 1 }, 3, link);
					box.Send(new byte[] { 0x42, 1, 2, 3 }, 4, link);
					Thread.Sleep(300);
					box.Send(new byte[] { 0xDD, 0 }, 2, link);
					Thread.Sleep(300);
				}
				// The receive pending when the link closed ends quietly, not on a closed client.
				Thread.Sleep(300);
			});
			Trace.Listeners.Remove(listener);
			Assert.Equal(new[]
			{
				"SensorUploader: upload trigger=True Touch=0 Activity=0 Flag3=0 Value1=0 Value2=0 Value3=0 Value4=0 Value5=0 Value6=0 Value7=0 Value8=0",
				"SensorUploader: upload trigger=True Touch=1 Activity=0 Flag3=1 Value1=10 Value2=20 Value3=30 Value4=40 Value5=50 Value6=60 Value7=70 Value8=80",
				"SensorUploader: upload trigger=True Touch=0 Activity=1 Flag3=0 Value1=5 Value2=6 Value3=7 Value4=8 Value5=9 Value6=10 Value7=11 Value8=12",
				"SensorUploader: upload trigger=True Touch=0 Activity=1 Flag3=0 Value1=5 Value2=6 Value3=7 Value4=8 Value5=9 Value6=10 Value7=11 Value8=12",
			}, Run.Lines(uploads, "SensorUploader"));
			// The request frame for the box (its last address byte less one) went out to the learned
			// address on the link's port, here the link itself.
			Assert.Contains("从 127.0.0.1:" + AppBootstrap.IntSetting("SensorPort") + "  读取数据： E600", trace.ToString());
			Assert.Contains("客户端IP异常： 127.0.0.2", trace.ToString());
			Assert.EndsWith("Socket is closed!", trace.ToString().Trim());
		}
	}
}
