// Stand-in for the vendor's colour swatch library (ColorSwatches): the panel that holds, for each display
// row, which output each of the nine outputs shows (-1 for none), and draws that map one row a line, anew
// four times a second, since the map is written from outside.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ColorSwatches
{
	public class ColorSwatchPanel : Control
	{
		public DisplayOutputMap[] displayOs = Enumerable.Range(0, 9).Select(row => new DisplayOutputMap()).ToArray();

		private readonly Timer redraw = new Timer { Interval = 250, Enabled = true };

		public ColorSwatchPanel()
		{
			redraw.Tick += (sender, e) => Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			redraw.Dispose();
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int row = 0; row < displayOs.Length; row++)
				e.Graphics.DrawString(string.Join(" ", displayOs[row].displayOutputs), Font, Brushes.Black, 0, row * Font.Height);
		}
	}

	public class DisplayOutputMap
	{
		public int[] displayOutputs = Enumerable.Repeat(-1, 9).ToArray();
	}
}
