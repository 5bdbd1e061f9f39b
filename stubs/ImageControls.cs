// Stand-in for the vendor's image controls (ImageControls) that the tile layout window names as field types.
using System.Windows.Forms;

namespace ImageControls
{
	public class ImageButton : Button
	{
	}

	public class CanvasDrawer
	{
	}

	public class FloatTextBox : TextBox
	{
	}
}
