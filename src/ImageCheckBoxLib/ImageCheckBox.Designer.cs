using System.Drawing;
using System.Windows.Forms;

namespace ImageCheckBoxLib
{
	public partial class ImageCheckBox
	{
		private void InitializeComponent()
		{
			this.groupBox = new GroupBox();
			this.preview = new PictureBox();
			this.checkBox = new CheckBox();
			this.groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.preview).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.preview);
			this.groupBox.Controls.Add(this.checkBox);
			this.groupBox.Dock = DockStyle.Fill;
			this.groupBox.Name = "groupBox";
			// 
			// preview
			// 
			this.preview.Dock = DockStyle.Fill;
			this.preview.Name = "preview";
			this.preview.SizeMode = PictureBoxSizeMode.Zoom;
			this.preview.MouseDown += new MouseEventHandler(this.preview_MouseDown);
			this.preview.MouseUp += new MouseEventHandler(this.preview_MouseUp);
			// 
			// checkBox
			// 
			this.checkBox.Dock = DockStyle.Bottom;
			this.checkBox.Name = "checkBox";
			this.checkBox.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
			// 
			// ImageCheckBox
			// 
			this.Controls.Add(this.groupBox);
			this.Name = "ImageCheckBox";
			this.Size = new Size(120, 140);
			this.groupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.preview).EndInit();
			this.ResumeLayout(false);
		}
	}
}
