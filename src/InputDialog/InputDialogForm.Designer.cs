using System.Windows.Forms;

namespace InputDialog
{
    partial class InputDialogForm
    {

        private System.ComponentModel.IContainer components = null;
        private Button buttonYes;
        private Button buttonNo;
        Label labelPaletteName;
        FlowLayoutPanel flowLayoutPanel1;
        AxControlsLib.BasicTextBox textBoxName;

        private void InitializeComponent()
        {
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.labelPaletteName = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBoxName = new AxControlsLib.BasicTextBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();            // 
            // buttonYes
            // 
            this.buttonYes.Location = new System.Drawing.Point(3, 3);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(100, 66);
            this.buttonYes.TabIndex = 0;
            this.buttonYes.Text = "确定";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new System.Drawing.Point(109, 3);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(100, 66);
            this.buttonNo.TabIndex = 1;
            this.buttonNo.Text = "关闭";
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // labelPaletteName
            // 
            this.labelPaletteName.AutoSize = true;
            this.labelPaletteName.Location = new System.Drawing.Point(3, 0);
            this.labelPaletteName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 15);
            this.labelPaletteName.Name = "labelPaletteName";
            this.labelPaletteName.Size = new System.Drawing.Size(65, 12);
            this.labelPaletteName.TabIndex = 8;
            this.labelPaletteName.Text = "方案名称：";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.buttonNo);
            this.flowLayoutPanel1.Controls.Add(this.buttonYes);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 189);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(322, 72);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // comboBoxImage
            // 
            this.textBoxName.Location = new System.Drawing.Point(3, 15);
            this.textBoxName.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.textBoxName.Name = "comboBoxImage";
            this.textBoxName.Size = new System.Drawing.Size(209, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // SelectImageForm
            // 
            this.ClientSize = new System.Drawing.Size(322, 261);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelPaletteName);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "SelectImageForm";
            this.Text = "SelectImageForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InputDialogForm_FormClosed);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
