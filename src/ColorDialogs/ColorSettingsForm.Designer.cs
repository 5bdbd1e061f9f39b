using System.Windows.Forms;
using AxControlsLib;
using AxPlaylistModel.UC.Platform;

namespace ColorDialogs
{
    partial class ColorSettingsForm
    {

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        RGBWAdjustPanel brightChannel1ColorRed;
        RGBWAdjustPanel brightChannel2ColorGreen;
        CustomChannel4Platform customChannel4Platform1;
        private Button applyButton;
        private Button okButton;

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.brightChannel1ColorRed = new AxControlsLib.RGBWAdjustPanel();
            this.brightChannel2ColorGreen = new AxControlsLib.RGBWAdjustPanel();
            this.customChannel4Platform1 = new AxPlaylistModel.UC.Platform.CustomChannel4Platform();
            this.applyButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            // 
            // bright_Chanel1Color_red, bright_Chanel2Color_green
            // 
            this.brightChannel1ColorRed.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));

            this.brightChannel2ColorGreen.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.brightChannel1ColorRed.Name = "brightChannel1ColorRed";
            this.brightChannel1ColorRed.ValueChanged += new System.EventHandler(this.RedBrightness_ValueChanged);
            this.brightChannel2ColorGreen.Name = "brightChannel2ColorGreen";
            this.brightChannel2ColorGreen.ValueChanged += new System.EventHandler(this.GreenBrightness_ValueChanged);
            // 
            // customChannel4Platform1
            // 
            this.customChannel4Platform1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.customChannel4Platform1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.customChannel4Platform1.ValueChanged += new System.EventHandler(this.Gamma_ValueChanged);
            // 
            // applyButton, okButton
            // 
            this.applyButton.Name = "applyButton";
            this.applyButton.Text = "Apply";
            this.applyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            this.flowLayoutPanel1.Controls.Add(this.brightChannel1ColorRed);
            this.flowLayoutPanel1.Controls.Add(this.brightChannel2ColorGreen);
            this.flowLayoutPanel1.Controls.Add(this.customChannel4Platform1);
            this.flowLayoutPanel1.Controls.Add(this.applyButton);
            this.flowLayoutPanel1.Controls.Add(this.okButton);
            // 
            // ColorBrightnessForm
            // 
            this.ClientSize = new System.Drawing.Size(763, 295);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ColorBrightnessForm";
            this.Text = "ColorBrightnessForm";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
