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
				// The capture window's title is the six settings characters from 0x52.
				Assert.Equal("Screen", Program.FBB7WtaABKA1EBAkZW8.Substring(0x52, 6));
			}
		}
	}
}
