using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LT13cD9St0EGyKr32rk;
using NativeGdi;
using Overlay;
using Startup.Configuration;
using Xunit;

namespace LEDPlayer.Tests
{
	public class CaptureTests
	{
		[Fact]
		public void TheScreenGrabReadsAPaintedRegionAndCropsAndScalesIt()
		{
			using (Form painted = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(200, 150), ClientSize = new Size(40, 20), BackColor = Color.Blue })
			{
				Label left = new Label { BackColor = Color.Red, Bounds = new Rectangle(0, 0, 20, 20) };
				painted.Controls.Add(left);
				painted.Show();
				for (int i = 0; i < 10; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(30);
				}
				GdiHelper gdi = new GdiHelper();
				Assert.Equal(Screen.PrimaryScreen.Bounds.Size, new Size(gdi.ScreenWidth, gdi.ScreenHeight));
				using (Bitmap grabbed = gdi.CaptureRegion(false, 200, 150, 240, 170))
				{
					Assert.Equal(new Size(40, 20), grabbed.Size);
					Assert.Equal(Color.Red.ToArgb(), grabbed.GetPixel(5, 10).ToArgb());
					Assert.Equal(Color.Blue.ToArgb(), grabbed.GetPixel(35, 10).ToArgb());
					using (Bitmap right = GdiHelper.CropBitmap(grabbed, 20, 0, 20, 20))
						Assert.Equal(Color.Blue.ToArgb(), right.GetPixel(0, 0).ToArgb());
					using (Bitmap half = GdiHelper.ResampleBitmap(grabbed, 4, 2))
						Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, new[] { half.GetPixel(0, 1).ToArgb(), half.GetPixel(3, 1).ToArgb() });
					using (Bitmap smooth = GdiHelper.ResizeBitmap(grabbed, 80, 40))
						Assert.Equal(Color.Blue.ToArgb(), smooth.GetPixel(75, 20).ToArgb());
				}
			}
		}

		// What a picture box hands the tracker for a press, a move to each point and a release.
		static void Drag(OverlayControl tracker, PictureBox picture, Point from, params Point[] to)
		{
			tracker.ProcessMessage(picture, 0x201, from);
			foreach (Point point in to)
				tracker.ProcessMessage(picture, 0x200, point);
			tracker.ProcessMessage(picture, 0x202, to.Last());
		}

		[Fact]
		public void TheTrackerFindsItsHandlesAndMovesAndResizesWithTheMouse()
		{
			using (PictureBox picture = new PictureBox { Size = new Size(300, 300) })
			{
				OverlayControl tracker = new OverlayControl(new Rectangle(100, 100, 80, 40), OverlayStyle.SolidLine | OverlayStyle.ResizeInside);
				Assert.Equal(HitResult.TopLeft, tracker.HitTest(new Point(101, 101)));
				Assert.Equal(HitResult.BottomRight, tracker.HitTest(new Point(178, 138)));
				Assert.Equal(HitResult.Right, tracker.HitTest(new Point(178, 120)));
				Assert.Equal(HitResult.Middle, tracker.HitTest(new Point(130, 115)));
				Assert.Equal(HitResult.Nothing, tracker.HitTest(new Point(90, 90)));

				// The bottom-right handle stretches, the inside moves.
				Drag(tracker, picture, new Point(178, 138), new Point(200, 150), new Point(218, 158));
				Assert.Equal(new Rectangle(100, 100, 120, 60), tracker.Bounds);
				Drag(tracker, picture, new Point(150, 130), new Point(140, 120));
				Assert.Equal(new Rectangle(90, 90, 120, 60), tracker.Bounds);
				// Dragging the left side past the right stops at the minimum size.
				Drag(tracker, picture, new Point(91, 120), new Point(300, 120));
				Assert.Equal(new Rectangle(206, 90, 4, 60), tracker.Bounds);

				// A rectangle turned inside out hits as the one drawn the right way round; its top-left
				// handle moves that corner, and the release turns it the right way round.
				tracker.Bounds = new Rectangle(200, 200, -80, -40);
				Assert.Equal(HitResult.TopLeft, tracker.HitTest(new Point(121, 161)));
				Drag(tracker, picture, new Point(121, 161), new Point(111, 151));
				Assert.Equal(new Rectangle(110, 150, 90, 50), tracker.Bounds);

				// A press off the rectangle starts a new one there.
				Drag(tracker, picture, new Point(10, 10), new Point(50, 30));
				Assert.Equal(new Rectangle(10, 10, 40, 20), tracker.Bounds);
			}
		}

		static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		[Fact]
		public void TheOptionsKeepTheOverlayAndTheRegionInStepAndSaveTheirSettings()
		{
			string settingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppBootstrap.SettingsFileName);
			string shipped = File.ReadAllText(settingsFile);
			try
			{
				using (PlayerShell.MainForm main = AppBootstrap.Start())
				{
					main.Show();
					Run.Menu(main, "Screen capture");
					OptionsUi.OptionsForm options = AppSettings.OptionsForm;
					OverlayUi.OverlayForm overlay = AppSettings.OverlayForm;
					Assert.True(overlay.Visible);
					NumericUpDown x = Field<NumericUpDown>(options, "xUpDown"), y = Field<NumericUpDown>(options, "yUpDown");
					NumericUpDown width = Field<NumericUpDown>(options, "widthUpDown"), height = Field<NumericUpDown>(options, "heightUpDown");

					// Typing a region moves and sizes the overlay around it.
					options.SetPreviewBounds(30, 40, 640, 480);
					Assert.Equal(new Rectangle(30 - overlay.OffsetX, 40 - overlay.OffsetY, 640 + 2 * overlay.OffsetX, 480 + 2 * overlay.OffsetY), overlay.Bounds);
					// Scaling keeps the proportions: 640x480 to a width of 320 gives 240; cropping does not.
					width.Value = 320;
					Assert.Equal(240, height.Value);
					options.CropRadio.Checked = true;
					width.Value = 400;
					Assert.Equal(240, height.Value);
					// The ratio is the one before each change, typed while cropping too: 400x240 to 500 gives 300.
					options.ScaleRadio.Checked = true;
					width.Value = 500;
					Assert.Equal(300, height.Value);
					options.CropRadio.Checked = true;
					// Enter in a field is the field's, and does not close the dialog.
					Message enter = Message.Create(width.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
					width.PreProcessMessage(ref enter);
					Assert.True(options.Visible);
					// A position that would put the region off the screen is refused.
					x.Value = SystemInformation.VirtualScreen.Right - 100;
					Assert.Equal(30, x.Value);

					// Dragging the overlay's bottom-right border corner sizes the region.
					Cursor.Position = new Point(overlay.Right - 2, overlay.Bottom - 2);
					Press(overlay, 0x201);
					Cursor.Position = new Point(overlay.Right + 18, overlay.Bottom + 8);
					Press(overlay, 0x200);
					Press(overlay, 0x202);
					Assert.Equal(new[] { 30m, 40m, 520m, 310m }, new[] { x.Value, y.Value, width.Value, height.Value });

					DialogTests.Click(DialogTests.Find<Button>(options, "okButton"));
					Assert.False(overlay.Visible);
				}
				using (PlayerShell.MainForm main = AppBootstrap.Start())
				{
					Run.Menu(main, "Screen capture");
					OptionsUi.OptionsForm options = AppSettings.OptionsForm;
					Assert.Equal(new[] { 30m, 40m, 520m, 310m }, new[] { "xUpDown", "yUpDown", "widthUpDown", "heightUpDown" }.Select(name => Field<NumericUpDown>(options, name).Value));
					Assert.True(options.CropRadio.Checked);
					// The overlay takes the saved region's size, not the display's.
					OverlayUi.OverlayForm overlay = AppSettings.OverlayForm;
					Assert.Equal(new Size(520 + 2 * overlay.OffsetX, 310 + 2 * overlay.OffsetY), overlay.ClientSize);
					options.Close();
				}
			}
			finally
			{
				File.WriteAllText(settingsFile, shipped);
			}
		}

		static void Press(Form form, int message)
		{
			Message m = Message.Create(form.Handle, message, IntPtr.Zero, IntPtr.Zero);
			typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { m });
		}
	}
}
