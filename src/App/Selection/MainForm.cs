/*
 * Shows a dialog where a level from 0 to 255 is picked for the red, green, blue and white
 * channels. When the form loads, each of the four combo boxes gets the same 256 levels. The levels
 * stored in a key-value text file, named by the GrayValueFile setting, are then selected. The OK
 * button closes the dialog with an OK result.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace App.Selection
{
    public class MainForm : Form
    {
        /// <summary>
        /// Holds 0 to 255 with each index equal to its value, so a combo box's SelectedIndex is
        /// also the chosen level.
        /// </summary>
        private int[] grayLevels;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label whiteLabel;
        private System.Windows.Forms.ComboBox whiteComboBox;
        private System.Windows.Forms.Label blueLabel;
        private System.Windows.Forms.ComboBox blueComboBox;
        private System.Windows.Forms.Label greenLabel;
        private System.Windows.Forms.ComboBox greenComboBox;
        private System.Windows.Forms.Label redLabel;
        private System.Windows.Forms.ComboBox redComboBox;
        private System.Windows.Forms.Button okButton;

        public MainForm()
        {
            InitializeComponent();
        }

        private void OnGrayValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each channel is written as one byte, so each list holds the levels 0 to 255; then the
        /// stored values of the grey-value file next to the exe are selected.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            this.grayLevels = new int[256];
            for (int level = 0; level < this.grayLevels.Length; level++)
                this.grayLevels[level] = level;
            // Items are added before LoadGrayValues runs because it sets SelectedIndex; a stored
            // value of 200 selects item 200, which is level 200.
            foreach (ComboBox comboBox in new[] { this.redComboBox, this.greenComboBox, this.blueComboBox, this.whiteComboBox })
            {
                foreach (int level in this.grayLevels)
                    comboBox.Items.Add(level);
            }
            this.LoadGrayValues(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LT13cD9St0EGyKr32rk.AppBootstrap.Settings["GrayValueFile"]));
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Setting DialogResult before closing lets a caller of ShowDialog see OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LoadGrayValues(string path)
        {
            // Without the file, every combo box keeps no selection.
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path, Encoding.Default))
                {
                    string content = reader.ReadToEnd();

                    // A value above 255 or below -1 makes the SelectedIndex setter throw, since
                    // each box has 256 items.
                    this.redComboBox.SelectedIndex = KeyValueFile.ReadInt(content, "RedGrayValue", 0);
                    this.greenComboBox.SelectedIndex = KeyValueFile.ReadInt(content, "GreenGrayValue", 0);
                    this.blueComboBox.SelectedIndex = KeyValueFile.ReadInt(content, "BlueGrayValue", 0);
                    this.whiteComboBox.SelectedIndex = KeyValueFile.ReadInt(content, "ColdWhiteGrayValue", 0);
                    this.OnGrayValueChanged(new object(), new EventArgs());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.whiteLabel = new System.Windows.Forms.Label();
            this.whiteComboBox = new System.Windows.Forms.ComboBox();
            this.blueLabel = new System.Windows.Forms.Label();
            this.blueComboBox = new System.Windows.Forms.ComboBox();
            this.greenLabel = new System.Windows.Forms.Label();
            this.greenComboBox = new System.Windows.Forms.ComboBox();
            this.redLabel = new System.Windows.Forms.Label();
            this.redComboBox = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.whiteLabel.AccessibleName = "White";
            this.whiteLabel.AutoSize = true;
            this.whiteLabel.Location = new System.Drawing.Point(40, 196);
            this.whiteLabel.Name = "label4";
            this.whiteLabel.Size = new System.Drawing.Size(33, 12);
            this.whiteLabel.TabIndex = 11;
            this.whiteLabel.Text = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.rqul8DAvwqvwn8jn58();
            // 
            // comboBox4
            // 
            this.whiteComboBox.AccessibleName = "RGCutRatioOut";
            this.whiteComboBox.FormattingEnabled = false;
            this.whiteComboBox.Location = new System.Drawing.Point(79, 189);
            this.whiteComboBox.Name = "comboBox4";
            this.whiteComboBox.Size = new System.Drawing.Size(161, 20);
            this.whiteComboBox.TabIndex = 10;
            // 
            // label3
            // 
            this.blueLabel.AccessibleName = "Blue";
            this.blueLabel.AutoSize = true;
            this.blueLabel.Location = new System.Drawing.Point(40, 145);
            this.blueLabel.Name = "label3";
            this.blueLabel.Size = new System.Drawing.Size(29, 12);
            this.blueLabel.TabIndex = 9;
            this.blueLabel.Text = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.xBcVmjhsOQQNkrSIea1();
            // 
            // comboBox3
            // 
            this.blueComboBox.AccessibleName = "BGCutRatioOut";
            this.blueComboBox.FormattingEnabled = false;
            this.blueComboBox.Location = new System.Drawing.Point(79, 138);
            this.blueComboBox.Name = "comboBox3";
            this.blueComboBox.Size = new System.Drawing.Size(161, 20);
            this.blueComboBox.TabIndex = 8;
            // 
            // label2
            // 
            this.greenLabel.AccessibleName = "Green";
            this.greenLabel.AutoSize = true;
            this.greenLabel.Location = new System.Drawing.Point(40, 94);
            this.greenLabel.Name = "label2";
            this.greenLabel.Size = new System.Drawing.Size(35, 12);
            this.greenLabel.TabIndex = 7;
            this.greenLabel.Text = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.Qrk0t84KKx0mH5WMiN();
            // 
            // comboBox2
            // 
            this.greenComboBox.AccessibleName = "RGCutRatioOut";
            this.greenComboBox.FormattingEnabled = false;
            this.greenComboBox.Location = new System.Drawing.Point(79, 87);
            this.greenComboBox.Name = "comboBox2";
            this.greenComboBox.Size = new System.Drawing.Size(161, 20);
            this.greenComboBox.TabIndex = 6;
            // 
            // label1
            // 
            this.redLabel.AccessibleName = "Red";
            this.redLabel.AutoSize = true;
            this.redLabel.Location = new System.Drawing.Point(40, 43);
            this.redLabel.Name = "label1";
            this.redLabel.Size = new System.Drawing.Size(29, 12);
            this.redLabel.TabIndex = 5;
            this.redLabel.Text = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.FwRCCxFYoUqwyepAuu5();
            // 
            // comboBox1
            // 
            this.redComboBox.AccessibleName = "RGCutRatioOut";
            this.redComboBox.FormattingEnabled = false;
            this.redComboBox.Location = new System.Drawing.Point(79, 35);
            this.redComboBox.Name = "comboBox1";
            this.redComboBox.Size = new System.Drawing.Size(161, 20);
            this.redComboBox.TabIndex = 4;
            // 
            // button1
            // 
            this.okButton.AccessibleName = "button";
            this.okButton.Location = new System.Drawing.Point(96, 236);
            this.okButton.Name = "button1";
            this.okButton.Size = new System.Drawing.Size(54, 23);
            this.okButton.TabIndex = 12;
            this.okButton.Text = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.S6SnK2RCNZzi4CyQc00();
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.whiteLabel);
            this.Controls.Add(this.whiteComboBox);
            this.Controls.Add(this.blueLabel);
            this.Controls.Add(this.blueComboBox);
            this.Controls.Add(this.greenLabel);
            this.Controls.Add(this.greenComboBox);
            this.Controls.Add(this.redLabel);
            this.Controls.Add(this.redComboBox);
            this.Name = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.ZjKL14X8u2C();
            this.Text = global::LEDPlayer_SWSendRecCard.Dhl4HkcWArh8m3Eov4.jsullmpVRx3HgQ0a8a1();
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
