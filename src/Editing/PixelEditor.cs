using System.Drawing;
using System.Windows.Forms;

namespace Editing
{
	/// <summary>
	/// Edits the LEDs of the display: an image of the display's size, one pixel per LED, in which a set
	/// LED is white.
	/// </summary>
	internal class PixelEditor
	{
		internal Bitmap Image;

		/// <summary>
		/// Sets the LED at column x, row y; a display of another size starts a new image.
		/// </summary>
		internal void SetPixel(int row, int column, int ledWidth, int ledHeight, PictureBoxSizeMode sizeMode, int x, int y)
		{
			if (Image == null || Image.Width != ledWidth || Image.Height != ledHeight)
				Image = new Bitmap(ledWidth, ledHeight);
			Image.SetPixel(x, y, Color.White);
		}
	}
}
