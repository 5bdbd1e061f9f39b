using LT13cD9St0EGyKr32rk;
using Startup.Configuration;
using Xunit;

namespace LEDPlayer.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartReadsTheSettingsAndStoresTheMainWindow()
		{
			using (PlayerShell.MainForm form = AppBootstrap.Start())
			{
				// Touching AppSettings runs its type initializer, which must not throw.
				Assert.Same(form, AppSettings.ShellForm);
				Assert.NotNull(form.MainMenuStrip);
				// The settings string is the settings file's first line; the controller link has
				// the display size that the file gives.
				string[] settings = System.IO.File.ReadAllLines(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AppBootstrap.SettingsFileName));
				Assert.Equal(settings[0], Program.SettingsString);
				Assert.Contains("DisplayWidth=" + AppBootstrap.PacketSender.Width, settings);
				Assert.Contains("DisplayHeight=" + AppBootstrap.PacketSender.High, settings);
			}
		}
	}
}
