using System.Drawing;
using System.Windows.Forms;

namespace PlayerShell
{
	/// <summary>
	/// The main window: a menu with one item for each window that no other window opens.
	/// </summary>
	public class MainForm : Form
	{
		public MainForm()
		{
			this.mainMenu = new MenuStrip();
			this.windowsMenu = new ToolStripMenuItem("Windows");
			this.mainMenu.Items.Add(this.windowsMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Controls.Add(this.mainMenu);
			this.ClientSize = new Size(640, 400);
			this.Text = "LEDPlayer";
		}

		private MenuStrip mainMenu;
		private ToolStripMenuItem windowsMenu;
	}
}
