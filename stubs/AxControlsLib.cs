// Stand-in for the vendor's control library (AxControlsLib): only the controls the program names.
namespace AxControlsLib
{
	public class RGBWAdjustPanel : System.Windows.Forms.UserControl
	{
	}

	public class IntTextBox
	{
	}

	public class BasicTextBox : System.Windows.Forms.TextBox
	{
	}
}
