using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AudioControl;
using LT13cD9St0EGyKr32rk;
using Scheduling2;
using Xunit;

namespace LEDPlayer.Tests
{
	public class BrightnessTests
	{
		[Fact]
		public void AudioLevelsAreScaledByTheNoiseLevelClampedAndReportedBack()
		{
			string input = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AudioInput.txt");
			// Quiet (below the lower limit), middle and loud (above the noise level) input.
			File.WriteAllText(input, "0.02\n0.13\n0.9\n");
			// The levels are divided by 0.26 (a noise level of 26): 0.13 gives 50, 0.9 passes the
			// noise level and is clamped to 100, and 0.02 gives under 8 and is raised to the lower
			// limit of 10.
			AudioController.GetInstance().NoiseLevel = 26;
			List<float> reported = new List<float>();
			string sent = Run.Recorded(() =>
			{
				using (PlayerShell.MainForm main = AppBootstrap.Start())
				{
					AudioController.GetInstance().LuminChanged += (sender, e) => reported.Add(e.Param.Value.Value);
					// The sleep must last long enough for all three levels to be read; a shorter
					// one records fewer lines than the asserts expect.
					Thread.Sleep(4500);
				}
			});
			// The shared controller outlives this test, so its noise level and the input file are
			// put back before any assert can fail.
			AudioController.GetInstance().NoiseLevel = 52;
			File.Delete(input);
			Assert.Equal(new[] { "AudioSource -> controller port 8080: luminance 10", "AudioSource -> controller port 8080: luminance 50", "AudioSource -> controller port 8080: luminance 100" }, Run.Lines(sent, "AudioSource"));
			Assert.Equal(new[] { 10f, 50f, 100f }, reported);
			// Switching sources gives the old one back the brightness it had when it was taken on.
			AudioController.GetInstance().StartMonitoring();
			string switched = Run.Recorded(() => AudioController.GetInstance().RefreshDevices());
			AudioController.GetInstance().StopMonitoring();
			// Only one line is expected: the old source gets back the 100 it had when the switch
			// took place.
			Assert.Equal(new[] { "AudioSource -> controller port 8080: luminance 100" }, Run.Lines(switched, "AudioSource -> controller port 8080: luminance"));
		}

		[Fact]
		public void TheScheduleLoopRunsAutoInTheManualHourManualWithoutOneAndNothingOtherwise()
		{
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schedule.txt")));
				string[] runs = new string[3];
				int hour = DateTime.Now.Hour;
				// The current hour, no manual hour, then the next hour; % 24 turns 23 into 0.
				string[] hours = { hour.ToString(), "", ((hour + 1) % 24).ToString() };
				for (int i = 0; i < 3; i++)
				{
					AppBootstrap.Settings["ManualHour"] = hours[i];
					// The loop is started again after each change of ManualHour.
					ScheduleTimer.GetInstance().Start();
					runs[i] = Run.Recorded(() => Thread.Sleep(2500));
				}
				// At least two applies in 2.5 s show that the loop repeats while the hour matches.
				Assert.True(Run.Lines(runs[0], "BrightnessAdjuster").Length >= 2);
				Assert.All(Run.Lines(runs[0], "BrightnessAdjuster"), line => Assert.Equal("BrightnessAdjuster -> controller port 8080: auto brightness", line));
				Assert.True(Run.Lines(runs[1], "BrightnessAdjuster").Length >= 2);
				Assert.All(Run.Lines(runs[1], "BrightnessAdjuster"), line => Assert.Equal("BrightnessAdjuster -> controller port 8080: manual brightness", line));
				// In another hour the loop ends within a second and nothing more is applied.
				Assert.True(Run.Lines(runs[2], "BrightnessAdjuster").Count(line => line.EndsWith("brightness")) <= 1);
			}
		}
	}
}
