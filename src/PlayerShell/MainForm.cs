using System;
using System.Drawing;
using System.Windows.Forms;
using Startup.Configuration;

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
			this.windowsMenu.DropDownItems.Add("Schedule", null, this.OpenSchedule);
			this.windowsMenu.DropDownItems.Add("Name prompt", null, this.OpenNamePrompt);
			this.windowsMenu.DropDownItems.Add("Port picker", null, this.OpenPortPicker);
			this.mainMenu.Items.Add(this.windowsMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Controls.Add(this.mainMenu);
			this.ClientSize = new Size(640, 400);
			this.Text = "LEDPlayer";
		}

		private void OpenSchedule(object sender, EventArgs e)
		{
			AppSettings.DateRangeForm = new DateRanges.DateRangeForm();
			AppSettings.DateRangeForm.ShowDialog(this);
		}

		/// <summary>
		/// The prompt opens with the name last given to it.
		/// </summary>
		private void OpenNamePrompt(object sender, EventArgs e)
		{
			using (InputDialog.InputDialogForm prompt = new InputDialog.InputDialogForm(this.lastName))
			{
				if (prompt.ShowDialog(this) == DialogResult.OK)
					this.lastName = prompt.Value;
			}
		}

		private void OpenPortPicker(object sender, EventArgs e)
		{
			using (ComboPickerApp.ComboPickerDialog picker = new ComboPickerApp.ComboPickerDialog(0))
				picker.ShowDialog(this);
		}

		private MenuStrip mainMenu;
		private ToolStripMenuItem windowsMenu;
		private string lastName = "";
	}
}
