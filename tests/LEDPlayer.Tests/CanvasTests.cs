using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Controls;
using LT13cD9St0EGyKr32rk;
using Xunit;

namespace LEDPlayer.Tests
{
	public class CanvasTests
	{
		// Puts the cursor over the point of the control and presses the left button there.
		static void Press(Control control, int x, int y)
		{
			// The cursor is placed as well as named in the event, since the click is meant to set
			// the LED under the cursor.
			Cursor.Position = control.PointToScreen(new Point(x, y));
			ListControlTests.Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		[Fact]
		public void CanvasShowsTheDisplayCentredAndAClickSetsTheLedUnderTheCursor()
		{
			using (PlayerShell.MainForm main = AppBootstrap.Start())
			{
				main.Show();
				Run.Menu(main, "LED canvas");
				Form window = main.OwnedForms.Single(form => form.Text == "LED canvas");
				DrawingCanvas canvas = (DrawingCanvas)window.Controls[0];

				// The 64 x 32 display of the settings: a 192 square, so cells 3 wide and 6 high.
				Rectangle grid = canvas.GetGridRect();
				Assert.Equal(new Size(192, 192), grid.Size);
				Assert.Equal(new Point(canvas.Width / 2, canvas.Height / 2), new Point(grid.X + grid.Width / 2, grid.Y + grid.Height / 2));

				Press(canvas, grid.X + 1, grid.Y + 1);
				// Cells are 192 / 64 = 3 wide and 192 / 32 = 6 high, so 3 * 10 + 2 is column 10
				// and 6 * 5 + 5 is row 5.
				Press(canvas, grid.X + 3 * 10 + 2, grid.Y + 6 * 5 + 5);
				// This press is 4 pixels left of the grid, so it must set nothing.
				Press(canvas, grid.X - 4, grid.Y + 10);
				Bitmap leds = Editing.EditorRegistry.GetActiveEditor().Image;
				Assert.Equal(new Size(64, 32), leds.Size);
				List<Point> set = new List<Point>();
				for (int y = 0; y < leds.Height; y++)
					for (int x = 0; x < leds.Width; x++)
						if (leds.GetPixel(x, y).A != 0)
							set.Add(new Point(x, y));
				Assert.Equal(new[] { new Point(0, 0), new Point(10, 5) }, set);
			}
		}
	}
}
