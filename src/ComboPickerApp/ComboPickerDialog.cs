/*
 * A dialog that fills portComboBox with the ports from position start through 9 and preselects the
 * first one.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace ComboPickerApp
{
	public partial class ComboPickerDialog : Form
	{
		private IContainer components;

		private ComboBox portComboBox;

		private Button button1;

		private Button button2;

		public ComboPickerDialog(int start)
		{
			this.InitializeComponent();
			this.portComboBox.Items.Clear();
			for (int i = start; i < 9; i++)
			{
				// The case is the 1-based port number: 1 to 8 become 485-1 to 485-8, and 9 becomes
				// 网口1. A start of 6 gives 485-7, 485-8 and 网口1.
				switch (i + 1)
				{
				case 1:
					this.portComboBox.Items.Add("485-1");
					break;
				case 2:
					this.portComboBox.Items.Add("485-2");
					break;
				case 3:
					this.portComboBox.Items.Add("485-3");
					break;
				case 4:
					this.portComboBox.Items.Add("485-4");
					break;
				case 5:
					this.portComboBox.Items.Add("485-5");
					break;
				case 6:
					this.portComboBox.Items.Add("485-6");
					break;
				case 7:
					this.portComboBox.Items.Add("485-7");
					break;
				case 8:
					this.portComboBox.Items.Add("485-8");
					break;
				case 9:
					this.portComboBox.Items.Add("网口1");
					break;
				}
			}
			// start must be below 9, because a larger start leaves the list empty and this line
			// throws ArgumentOutOfRangeException. A negative start adds nothing for numbers below
			// 1.
			this.portComboBox.SelectedIndex = 0;
		}
	}
}
