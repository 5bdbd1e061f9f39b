using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColorSetupApp;
using LT13cD9St0EGyKr32rk;
using Startup.Configuration;
using Xunit;

namespace LEDPlayer.Tests
{
	public class ColourTests
	{
		[Fact]
		public void ColourSettingsSumBothPanelsIntoTheModelOnApplyAndOk()
		{
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				main.Show();
				// The dialog is modal: a timer acts in it as the user does.
				Timer user = new Timer { Interval = 100 };
				string afterApply = null;
				user.Tick += (sender, e) =>
				{
					Form dialog = Application.OpenForms.OfType<ColorDialogs.ColorSettingsForm>().FirstOrDefault();
					// Ticks before the dialog opens do nothing, and polling goes on.
					if (dialog == null)
						return;
					// The timer is stopped first so that no later tick repeats these steps while
					// the clicks run.
					user.Stop();
					AxControlsLib.RGBWAdjustPanel red = DialogTests.Find<AxControlsLib.RGBWAdjustPanel>(dialog, "brightChannel1ColorRed");
					AxControlsLib.RGBWAdjustPanel green = DialogTests.Find<AxControlsLib.RGBWAdjustPanel>(dialog, "brightChannel2ColorGreen");
					red.cqp = 40;
					green.cqp = 60;
					red.pdx = 5;
					green.pdx = 7;
					green.hPA = 9;
					DialogTests.Click(DialogTests.Find<Button>(dialog, "applyButton"));
					afterApply = main.Text;
					red.TLU = 3;
					DialogTests.Click(DialogTests.Find<Button>(dialog, "okButton"));
				};
				user.Start();
				Run.Menu(main, "Colour settings");
				// The two panels add: cqp 40 + 60 gives 100, pdx 5 + 7 gives 12, hPA 0 + 9 gives
				// 9. The title is read after Apply, before TLU is set.
				Assert.Equal("LEDPlayer - brightness R 100 G 12 B 0 W 9, gamma R 40 G 7", afterApply);
				Assert.Equal("LEDPlayer - brightness R 100 G 12 B 3 W 9, gamma R 40 G 7", main.Text);
			}
		}

		static void Add(Form setup, int output)
		{
			DialogTests.Click(DialogTests.Find<Button>(setup, "outputButton" + output));
		}

		[Fact]
		public void ColourSetupMapsTheChosenOutputsByMode()
		{
			using (ColorSetupForm setup = new ColorSetupForm(0, 0, new int[9], false))
			{
				setup.Show();
				PictureBox[] boxes = Enumerable.Range(1, 9).Select(i => DialogTests.Find<PictureBox>(setup, "outputBox" + i)).ToArray();
				// Entry i holds the output that output i + 1 is mapped to; -1 means none.
				int[] map = DialogTests.Find<ColorSwatches.ColorSwatchPanel>(setup, "swatchPanel").displayOs[0].displayOutputs;
				ComboBox mode = DialogTests.Find<ComboBox>(setup, "modeComboBox");
				Color green = Color.FromArgb(255, 117, 207, 39);

				// The newly added output takes the green mark from the one before.
				Add(setup, 2);
				Add(setup, 5);
				Assert.Equal(new[] { Color.White, green }, new[] { boxes[1].BackColor, boxes[4].BackColor });
				// A right click removes output 2; the green output is mapped to itself.
				ListControlTests.Raise(boxes[1], "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
				Assert.False(boxes[1].Visible);
				// Output 5 is entry 4, mapped to itself as 4; the removed output 2 stays at -1.
				Assert.Equal(new[] { -1, -1, -1, -1, 4, -1, -1, -1, -1 }, map);

				// Mode 2: only visible outputs still marked are applied.
				mode.SelectedIndex = 2;
				Add(setup, 8);
				DialogTests.Click(DialogTests.Find<Button>(setup, "button1"));
				Assert.Equal(new[] { -1, -1, -1, -1, 4, -1, -1, 7, -1 }, map);

				// Mode 1 enables the shared panel only; applying maps every output to itself and drops to mode 0.
				mode.SelectedIndex = 1;
				Assert.True(DialogTests.Find<Control>(setup, "allAdjustPanel").Enabled);
				Assert.False(DialogTests.Find<Control>(setup, "outputAdjustPanel").Enabled);
				DialogTests.Click(DialogTests.Find<Button>(setup, "button1"));
				// Every output is mapped to itself: 0 to 8.
				Assert.Equal(Enumerable.Range(0, 9), map);
				Assert.Equal(0, mode.SelectedIndex);

				DialogTests.Click(DialogTests.Find<PictureBox>(setup, "pictureBox1"));
				Assert.All(boxes, box => Assert.True(box.Visible));
				DialogTests.Click(DialogTests.Find<PictureBox>(setup, "pictureBox2"));
				Assert.All(boxes, box => Assert.False(box.Visible));
			}

			// From the menu: the outputs chosen are shown again on the next opening.
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				main.Show();
				bool[] shown = null;
				Timer user = new Timer { Interval = 100 };
				user.Tick += (sender, e) =>
				{
					Form dialog = AppSettings.ColorSetupForm;
					// The form may exist but be hidden between openings, so the tick waits until
					// it is shown.
					if (dialog == null || !dialog.Visible)
						return;
					user.Stop();
					// Only the first opening adds outputs 3 and 5; the second records what it
					// finds, and that is what is asserted.
					if (shown == null)
					{
						Add(dialog, 3);
						Add(dialog, 5);
					}
					shown = Enumerable.Range(1, 9).Select(i => DialogTests.Find<PictureBox>(dialog, "outputBox" + i).Visible).ToArray();
					DialogTests.Click(DialogTests.Find<Button>(dialog, "button2"));
				};
				user.Start();
				Run.Menu(main, "Colour setup");
				// The tick stopped the timer, so it is started again for the second opening.
				user.Start();
				Run.Menu(main, "Colour setup");
				Assert.Equal(new[] { false, false, true, false, true, false, false, false, false }, shown);
			}
		}
	}
}
