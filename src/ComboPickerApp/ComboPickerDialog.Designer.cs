using System.Drawing;
using System.Windows.Forms;

namespace ComboPickerApp
{
	partial class ComboPickerDialog
	{
		private void InitializeComponent()
		{
			this.portComboBox = new ComboBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.SuspendLayout();
			// 
			// portComboBox
			// 
			this.portComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.portComboBox.Location = new Point(12, 12);
			this.portComboBox.Name = "portComboBox";
			this.portComboBox.Size = new Size(176, 20);
			this.portComboBox.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new Point(12, 44);
			this.button1.Name = "button1";
			this.button1.Size = new Size(80, 25);
			this.button1.TabIndex = 1;
			this.button1.Text = "确定";
			// 
			// button2
			// 
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new Point(108, 44);
			this.button2.Name = "button2";
			this.button2.Size = new Size(80, 25);
			this.button2.TabIndex = 2;
			this.button2.Text = "取消";
			// 
			// ComboPickerDialog
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new Size(200, 81);
			this.Controls.Add(this.portComboBox);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ComboPickerDialog";
			this.Text = "端口";
			this.ResumeLayout(false);
		}
	}
}
