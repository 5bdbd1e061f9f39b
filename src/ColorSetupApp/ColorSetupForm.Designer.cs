using System.Drawing;
using System.Windows.Forms;

namespace ColorSetupApp
{
	public partial class ColorSetupForm
	{
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.modeComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.outputPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.colorTable = new AxControlsLib.ColorTableEditUC();
			this.allAdjustPanel = new AxControlsLib.RGBWAdjustPanel();
			this.outputAdjustPanel = new AxControlsLib.RGBWAdjustPanel();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.swatchPanel = new ColorSwatches.ColorSwatchPanel();
			this.outputBoxes = new PictureBox[9];
			this.groupBox1.SuspendLayout();
			this.outputPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1: the mode (its gain) and the options
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.modeComboBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBox2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(560, 52);
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Size = new System.Drawing.Size(8, 16);
			this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modeComboBox.Items.AddRange(new object[] { "1023", "511", "1" });
			this.modeComboBox.Location = new System.Drawing.Point(20, 20);
			this.modeComboBox.Name = "modeComboBox";
			this.modeComboBox.Size = new System.Drawing.Size(100, 20);
			this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
			this.label2.Location = new System.Drawing.Point(130, 22);
			this.label2.Size = new System.Drawing.Size(8, 16);
			this.comboBox1.Location = new System.Drawing.Point(142, 20);
			this.comboBox1.Size = new System.Drawing.Size(100, 20);
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.option_Changed);
			this.label3.Location = new System.Drawing.Point(252, 22);
			this.label3.Size = new System.Drawing.Size(8, 16);
			this.comboBox2.Location = new System.Drawing.Point(264, 20);
			this.comboBox2.Size = new System.Drawing.Size(100, 20);
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.option_Changed);
			this.label4.Location = new System.Drawing.Point(374, 22);
			this.label4.Size = new System.Drawing.Size(8, 16);
			this.textBox1.Location = new System.Drawing.Point(386, 20);
			this.textBox1.Size = new System.Drawing.Size(100, 20);
			this.textBox1.TextChanged += new System.EventHandler(this.option_Changed);
			// 
			// outputPanel: a box and an add button for each of the nine outputs; a right click on a
			// box removes its output
			// 
			this.outputPanel.Location = new System.Drawing.Point(8, 66);
			this.outputPanel.Name = "outputPanel";
			this.outputPanel.Size = new System.Drawing.Size(560, 64);
			for (int i = 0; i < 9; i++)
			{
				int output = i;
				Panel entry = new Panel { Size = new System.Drawing.Size(56, 58) };
				this.outputBoxes[i] = new PictureBox { Name = "outputBox" + (i + 1), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new System.Drawing.Point(4, 0), Size = new System.Drawing.Size(48, 28), Visible = false };
				this.outputBoxes[i].MouseUp += new MouseEventHandler(this.outputBox_MouseUp);
				Button add = new Button { Name = "outputButton" + (i + 1), Text = (i + 1).ToString(), Location = new System.Drawing.Point(4, 30), Size = new System.Drawing.Size(48, 24) };
				add.Click += (sender, e) => this.outputButton_Click(output, sender, e);
				entry.Controls.Add(this.outputBoxes[i]);
				entry.Controls.Add(add);
				this.outputPanel.Controls.Add(entry);
			}
			// 
			// the shared and the per-output panels, the colour table and the output map
			// 
			this.allAdjustPanel.Location = new System.Drawing.Point(8, 136);
			this.allAdjustPanel.Name = "allAdjustPanel";
			this.outputAdjustPanel.Location = new System.Drawing.Point(290, 136);
			this.outputAdjustPanel.Name = "outputAdjustPanel";
			this.colorTable.Location = new System.Drawing.Point(8, 174);
			this.colorTable.Name = "colorTable";
			this.colorTable.Size = new System.Drawing.Size(360, 120);
			this.swatchPanel.Location = new System.Drawing.Point(376, 174);
			this.swatchPanel.Name = "swatchPanel";
			this.swatchPanel.Size = new System.Drawing.Size(192, 120);
			// 
			// pictureBox1 selects all outputs, pictureBox2 clears them; button1 applies, button2 closes
			// 
			this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(8, 302);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.Click += new System.EventHandler(this.selectAllButton_Click);
			this.pictureBox2.BorderStyle = BorderStyle.FixedSingle;
			this.pictureBox2.Location = new System.Drawing.Point(38, 302);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(24, 24);
			this.pictureBox2.Click += new System.EventHandler(this.clearAllButton_Click);
			this.pictureBox3.Location = new System.Drawing.Point(68, 302);
			this.pictureBox3.Size = new System.Drawing.Size(24, 24);
			this.pictureBox4.Location = new System.Drawing.Point(98, 302);
			this.pictureBox4.Size = new System.Drawing.Size(24, 24);
			this.button1.Location = new System.Drawing.Point(412, 302);
			this.button1.Name = "button1";
			this.button1.Text = "Apply";
			this.button1.Click += new System.EventHandler(this.applyButton_Click);
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(492, 302);
			this.button2.Name = "button2";
			this.button2.Text = "OK";
			// 
			// ColorSetupForm
			// 
			this.ClientSize = new System.Drawing.Size(576, 334);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.outputPanel);
			this.Controls.Add(this.allAdjustPanel);
			this.Controls.Add(this.outputAdjustPanel);
			this.Controls.Add(this.colorTable);
			this.Controls.Add(this.swatchPanel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Name = "ColorSetupForm";
			this.Text = "ColorSetupForm";
			this.Load += (sender, e) => this.RefreshOutputs();
			this.groupBox1.ResumeLayout(false);
			this.outputPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The output being edited.
		/// </summary>
		private void SelectOutput(int index)
		{
			this.selectedOutput = index;
		}

		/// <summary>
		/// Shows the outputs whose flag is 1, marked green as chosen, and hides the others.
		/// </summary>
		private void RefreshOutputs()
		{
			for (int i = 0; i < 9; i++)
			{
				this.outputBoxes[i].Visible = this.outputFlags[i] == 1;
				this.outputBoxes[i].BackColor = this.outputFlags[i] == 1 ? Color.FromArgb(255, 117, 207, 39) : Color.White;
			}
		}
	}
}
