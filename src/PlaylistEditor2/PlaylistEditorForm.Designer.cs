using System.Windows.Forms;
using AxControlsLib;
using AxPlaylistModel.UC.Platform;
using ImageCheckBoxLib;
using System.Drawing;

namespace PlaylistEditor2
{
    partial class PlaylistEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        private Label labelScreenView;
        private TreeView treeViewScreen;
        CustomChannel4Platform customChannel4Platform1;
        GroupBox groupBoxProperties;
        FlowLayoutPanel flowLayoutPanelChannels;
        private Label labelBasicSetting;
        private ComboBox comboBoxSetting;
        ImageCheckBox imageCheckBox1;
        ImageCheckBox imageCheckBox2;
        ImageCheckBox imageCheckBox3;
        ImageCheckBox imageCheckBox4;
        ImageCheckBox imageCheckBox5;
        ImageCheckBox imageCheckBox6;
        ImageCheckBox imageCheckBox7;
        ImageCheckBox imageCheckBox8;
        ImageCheckBox imageCheckBox9;
        ImageCheckBox imageCheckBox10;
        ImageCheckBox imageCheckBox11;
        ImageCheckBox imageCheckBox12;
        ImageCheckBox imageCheckBox13;
        ImageCheckBox imageCheckBox14;
        private TrackBar trackBarScale;
        private Label labelSmall;
        private Label labelBig;
        TreeView treeViewChannel;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabelPointLocation;
        ImageCheckBox imageCheckBoxPreview;
        ImageCheckBox imageCheckBoxDisplay;
        private FlowLayoutPanel flowLayoutPanelSendedSetting;
        private FlowLayoutPanel flowLayoutPanelTopWidget;
        private FlowLayoutPanel flowLayoutPanelLinkageSet;
        private FlowLayoutPanel flowLayoutPanelDefault;
        Button buttonFanLostSetting;
        private Button buttonViewCabinetSet;
        CheckBox checkBoxScreenSelect;
        ImageCheckBox imageCheckBoxSearch;
        private Button buttonBack;
        FlowLayoutPanel flowLayoutPanelBottomWidget;
        RGBWAdjustPanel brightChannel1ColorRed;
        RGBWAdjustPanel brightChannel2ColorGreen;
        FlowLayoutPanel flowLayoutPanelReceivingCardState;

        private void InitializeComponent()
        {
            this.flowLayoutPanelSendedSetting = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicSetting = new System.Windows.Forms.Label();
            this.comboBoxSetting = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelTopWidget = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanelBottomWidget = new System.Windows.Forms.FlowLayoutPanel();
            this.labelScreenView = new System.Windows.Forms.Label();
            this.treeViewScreen = new System.Windows.Forms.TreeView();
            this.groupBoxProperties = new System.Windows.Forms.GroupBox();
            this.trackBarScale = new System.Windows.Forms.TrackBar();
            this.labelSmall = new System.Windows.Forms.Label();
            this.labelBig = new System.Windows.Forms.Label();
            this.treeViewChannel = new System.Windows.Forms.TreeView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelPointLocation = new System.Windows.Forms.ToolStripStatusLabel();
            this.flowLayoutPanelLinkageSet = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanelDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonFanLostSetting = new System.Windows.Forms.Button();
            this.buttonViewCabinetSet = new System.Windows.Forms.Button();
            this.checkBoxScreenSelect = new System.Windows.Forms.CheckBox();
            this.imageCheckBoxSearch = new ImageCheckBoxLib.ImageCheckBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.brightChannel1ColorRed = new AxControlsLib.RGBWAdjustPanel();
            this.brightChannel2ColorGreen = new AxControlsLib.RGBWAdjustPanel();
            this.customChannel4Platform1 = new AxPlaylistModel.UC.Platform.CustomChannel4Platform();
            this.flowLayoutPanelReceivingCardState = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanelSendedSetting.SuspendLayout();
            this.groupBoxProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScale)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.flowLayoutPanelLinkageSet.SuspendLayout();
            this.brightChannel2ColorGreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelSendedSetting
            // 
            this.flowLayoutPanelSendedSetting.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelSendedSetting.Controls.Add(this.labelBasicSetting);
            this.flowLayoutPanelSendedSetting.Controls.Add(this.comboBoxSetting);
            this.flowLayoutPanelSendedSetting.Controls.Add(this.imageCheckBoxSearch);
            this.flowLayoutPanelSendedSetting.Controls.Add(this.buttonBack);
            this.flowLayoutPanelSendedSetting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelSendedSetting.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelSendedSetting.Name = "flowLayoutPanelSendedSetting";
            this.flowLayoutPanelSendedSetting.Size = new System.Drawing.Size(584, 44);
            // 
            // labelBasicSetting
            // 
            this.labelBasicSetting.AutoSize = true;
            this.labelBasicSetting.Location = new System.Drawing.Point(1, 0);
            this.labelBasicSetting.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelBasicSetting.Name = "labelBasicSetting";
            this.labelBasicSetting.Size = new System.Drawing.Size(101, 12);
            this.labelBasicSetting.TabIndex = 1;
            this.labelBasicSetting.Text = "当前使用方案号：";
            // 
            // comboBoxSetting
            // 
            this.comboBoxSetting.FormattingEnabled = true;
            this.comboBoxSetting.Location = new System.Drawing.Point(3, 15);
            this.comboBoxSetting.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.comboBoxSetting.Name = "comboBoxSetting";
            this.comboBoxSetting.Size = new System.Drawing.Size(98, 20);
            this.comboBoxSetting.TabIndex = 7;
            // 
            // flowLayoutPanelTopWidget
            // 
            this.flowLayoutPanelTopWidget.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelTopWidget.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelTopWidget.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelTopWidget.Name = "flowLayoutPanelTopWidget";
            this.flowLayoutPanelTopWidget.Size = new System.Drawing.Size(1153, 0);
            this.flowLayoutPanelTopWidget.TabIndex = 7;
            // 
            // flowLayoutPanelBottomWidget
            // 
            this.flowLayoutPanelBottomWidget.Controls.Add(this.labelBig);
            this.flowLayoutPanelBottomWidget.Controls.Add(this.trackBarScale);
            this.flowLayoutPanelBottomWidget.Controls.Add(this.labelSmall);
            this.flowLayoutPanelBottomWidget.Controls.Add(this.labelScreenView);
            this.flowLayoutPanelBottomWidget.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelBottomWidget.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelBottomWidget.Location = new System.Drawing.Point(0, 578);
            this.flowLayoutPanelBottomWidget.Name = "flowLayoutPanelBottomWidget";
            this.flowLayoutPanelBottomWidget.Size = new System.Drawing.Size(1153, 44);
            this.flowLayoutPanelBottomWidget.TabIndex = 11;
            // 
            // labelScreenView
            // 
            this.labelScreenView.AutoSize = true;
            this.labelScreenView.BackColor = System.Drawing.Color.Transparent;
            this.labelScreenView.Location = new System.Drawing.Point(0, 0);
            this.labelScreenView.Margin = new System.Windows.Forms.Padding(0);
            this.labelScreenView.Name = "labelScreenView";
            this.labelScreenView.Size = new System.Drawing.Size(77, 12);
            this.labelScreenView.TabIndex = 13;
            this.labelScreenView.Text = "屏幕视图：100%";
            // 
            // treeViewScreen
            // 
            this.treeViewScreen.BackColor = System.Drawing.Color.Silver;
            this.treeViewScreen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeViewScreen.HideSelection = false;
            this.treeViewScreen.ItemHeight = 22;
            this.treeViewScreen.Location = new System.Drawing.Point(3, 17);
            this.treeViewScreen.Name = "treeViewScreen";
            this.treeViewScreen.Nodes.Add(new System.Windows.Forms.TreeNode("屏幕"));
            this.treeViewScreen.Size = new System.Drawing.Size(362, 147);
            this.treeViewScreen.TabIndex = 8;
            // 
            // labelProperties
            // 
            this.groupBoxProperties.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxProperties.Controls.Add(this.brightChannel2ColorGreen);
            this.groupBoxProperties.Controls.Add(this.customChannel4Platform1);
            this.groupBoxProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxProperties.Location = new System.Drawing.Point(3, 161);
            this.groupBoxProperties.Name = "labelProperties";
            this.groupBoxProperties.Size = new System.Drawing.Size(362, 404);
            this.groupBoxProperties.TabIndex = 8;
            this.groupBoxProperties.TabStop = false;
            this.groupBoxProperties.Text = "通道屬性";
            // 
            // trackBarScale
            // 
            this.trackBarScale.Location = new System.Drawing.Point(62, 0);
            this.trackBarScale.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarScale.Maximum = 150;
            this.trackBarScale.Minimum = 1;
            this.trackBarScale.Name = "trackBarScale";
            this.trackBarScale.Size = new System.Drawing.Size(264, 45);
            this.trackBarScale.TabIndex = 14;
            this.trackBarScale.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarScale.Value = 45;
            // 
            // labelSmall
            // 
            this.labelSmall.AutoSize = true;
            this.labelSmall.BackColor = System.Drawing.Color.Transparent;
            this.labelSmall.Location = new System.Drawing.Point(26, 16);
            this.labelSmall.Margin = new System.Windows.Forms.Padding(26, 16, 3, 0);
            this.labelSmall.Name = "labelSmall";
            this.labelSmall.Size = new System.Drawing.Size(29, 12);
            this.labelSmall.TabIndex = 15;
            this.labelSmall.Text = "小...";
            // 
            // labelBig
            // 
            this.labelBig.AutoSize = true;
            this.labelBig.BackColor = System.Drawing.Color.Transparent;
            this.labelBig.Location = new System.Drawing.Point(329, 16);
            this.labelBig.Margin = new System.Windows.Forms.Padding(3, 16, 10, 0);
            this.labelBig.Name = "labelBig";
            this.labelBig.Size = new System.Drawing.Size(29, 12);
            this.labelBig.TabIndex = 16;
            this.labelBig.Text = "大...";
            // 
            // treeViewChannel
            // 
            this.treeViewChannel.BackColor = System.Drawing.Color.Silver;
            this.treeViewChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewChannel.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeViewChannel.ImageIndex = 2;
            this.treeViewChannel.ItemHeight = 22;
            this.treeViewChannel.Location = new System.Drawing.Point(3, 17);
            this.treeViewChannel.Name = "treeViewChannel";
            this.treeViewChannel.Nodes.Add(new System.Windows.Forms.TreeNode("通道"));
            this.treeViewChannel.SelectedImageIndex = 2;
            this.treeViewChannel.Size = new System.Drawing.Size(362, 147);
            this.treeViewChannel.TabIndex = 17;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelPointLocation});
            this.statusStrip.Location = new System.Drawing.Point(0, 622);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1153, 22);
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelPointLocation
            // 
            this.toolStripStatusLabelPointLocation.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabelPointLocation.Name = "toolStripStatusLabelPointLocation";
            this.toolStripStatusLabelPointLocation.Size = new System.Drawing.Size(255, 17);
            this.toolStripStatusLabelPointLocation.Text = "×坐标：0 px，0 px 轴坐标： 0 px，0 px";
            // 
            // flowLayoutPanelLinkageSet
            // 
            this.flowLayoutPanelLinkageSet.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelLinkageSet.Controls.Add(this.flowLayoutPanelDefault);
            this.flowLayoutPanelLinkageSet.Controls.Add(this.flowLayoutPanelReceivingCardState);
            this.flowLayoutPanelLinkageSet.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanelLinkageSet.Location = new System.Drawing.Point(953, 0);
            this.flowLayoutPanelLinkageSet.Name = "flowLayoutPanelLinkageSet";
            this.flowLayoutPanelLinkageSet.Size = new System.Drawing.Size(200, 578);
            this.flowLayoutPanelLinkageSet.TabIndex = 18;
            // 
            // flowLayoutPanelDefault
            // 
            this.flowLayoutPanelDefault.Controls.Add(this.buttonFanLostSetting);
            this.flowLayoutPanelDefault.Controls.Add(this.buttonViewCabinetSet);
            this.flowLayoutPanelDefault.Controls.Add(this.checkBoxScreenSelect);
            this.flowLayoutPanelDefault.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanelDefault.Name = "flowLayoutPanelDefault";
            this.flowLayoutPanelDefault.Size = new System.Drawing.Size(120, 199);
            this.flowLayoutPanelDefault.TabIndex = 0;
            // 
            // buttonFanLostSetting
            // 
            this.buttonFanLostSetting.Location = new System.Drawing.Point(3, 3);
            this.buttonFanLostSetting.Name = "buttonFanLostSetting";
            this.buttonFanLostSetting.Size = new System.Drawing.Size(110, 26);
            this.buttonFanLostSetting.TabIndex = 1;
            this.buttonFanLostSetting.Text = "风扇失效设置";
            this.buttonFanLostSetting.UseVisualStyleBackColor = true;
            // 
            // buttonViewCabinetSet
            // 
            this.buttonViewCabinetSet.Enabled = false;
            this.buttonViewCabinetSet.Location = new System.Drawing.Point(3, 35);
            this.buttonViewCabinetSet.Name = "buttonViewCabinetSet";
            this.buttonViewCabinetSet.Size = new System.Drawing.Size(110, 23);
            this.buttonViewCabinetSet.TabIndex = 2;
            this.buttonViewCabinetSet.Text = "查看硬件设置";
            this.buttonViewCabinetSet.UseVisualStyleBackColor = true;
            this.buttonViewCabinetSet.Visible = false;
            // 
            // checkBoxScreenSelect
            // 
            this.checkBoxScreenSelect.AutoSize = true;
            this.checkBoxScreenSelect.Location = new System.Drawing.Point(4, 67);
            this.checkBoxScreenSelect.Margin = new System.Windows.Forms.Padding(4, 6, 4, 4);
            this.checkBoxScreenSelect.Name = "checkBoxScreenSelect";
            this.checkBoxScreenSelect.Size = new System.Drawing.Size(72, 16);
            this.checkBoxScreenSelect.TabIndex = 2;
            this.checkBoxScreenSelect.Text = "屏幕选择";
            this.checkBoxScreenSelect.UseVisualStyleBackColor = true;
            this.checkBoxScreenSelect.Visible = false;
            // 
            // textBoxSearch
            // 
            this.imageCheckBoxSearch.BackColor = System.Drawing.Color.Transparent;
            this.imageCheckBoxSearch.Location = new System.Drawing.Point(16, 14);
            this.imageCheckBoxSearch.Margin = new System.Windows.Forms.Padding(0);
            this.imageCheckBoxSearch.Name = "textBoxSearch";
            this.imageCheckBoxSearch.Size = new System.Drawing.Size(85, 21);
            this.imageCheckBoxSearch.TabIndex = 4;
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(1, 13);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(74, 23);
            this.buttonBack.TabIndex = 5;
            this.buttonBack.Text = "返回";
            this.buttonBack.UseVisualStyleBackColor = true;
            // 
            // bright_Chanel1Color_red
            // 
            this.brightChannel1ColorRed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.brightChannel1ColorRed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(112)))), ((int)(((byte)(134)))));
            this.brightChannel1ColorRed.Font = new System.Drawing.Font("SimSun", 10F);
            this.brightChannel1ColorRed.ForeColor = System.Drawing.Color.White;
            this.brightChannel1ColorRed.Location = new System.Drawing.Point(-320, 0);
            this.brightChannel1ColorRed.Margin = new System.Windows.Forms.Padding(0);
            this.brightChannel1ColorRed.Name = "bright_Chanel1Color_red";
            this.brightChannel1ColorRed.Size = new System.Drawing.Size(360, 64);
            this.brightChannel1ColorRed.TabIndex = 0;
            // 
            // bright_Chanel2Color_green
            // 
            this.brightChannel2ColorGreen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.brightChannel2ColorGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(203)))), ((int)(((byte)(131)))));
            this.brightChannel2ColorGreen.Controls.Add(this.brightChannel1ColorRed);
            this.brightChannel2ColorGreen.Font = new System.Drawing.Font("SimSun", 10F);
            this.brightChannel2ColorGreen.ForeColor = System.Drawing.Color.White;
            this.brightChannel2ColorGreen.Location = new System.Drawing.Point(64, 3);
            this.brightChannel2ColorGreen.Margin = new System.Windows.Forms.Padding(0);
            this.brightChannel2ColorGreen.Name = "bright_Chanel2Color_green";
            this.brightChannel2ColorGreen.Size = new System.Drawing.Size(360, 64);
            this.brightChannel2ColorGreen.TabIndex = 0;
            // 
            // customChannel4Platform1
            // 
            this.customChannel4Platform1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customChannel4Platform1.Location = new System.Drawing.Point(64, 73);
            this.customChannel4Platform1.Margin = new System.Windows.Forms.Padding(0);
            this.customChannel4Platform1.Name = "customChannel4Platform1";
            this.customChannel4Platform1.Size = new System.Drawing.Size(360, 65);
            this.customChannel4Platform1.TabIndex = 0;
            // 
            // flowLayoutPanelReceivingCardState
            // 
            this.flowLayoutPanelReceivingCardState.AutoScroll = true;
            this.flowLayoutPanelReceivingCardState.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelReceivingCardState.Name = "flowLayoutPanelReceivingCardState";
            this.flowLayoutPanelReceivingCardState.Size = new System.Drawing.Size(200, 250);
            this.flowLayoutPanelReceivingCardState.TabIndex = 1;
            // 
            // LEDPlayer
            // 
            this.ClientSize = new System.Drawing.Size(1153, 644);
            this.Controls.Add(this.groupBoxProperties);
            this.Controls.Add(this.treeViewChannel);
            this.Controls.Add(this.treeViewScreen);
            this.Controls.Add(this.flowLayoutPanelLinkageSet);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.flowLayoutPanelBottomWidget);
            this.Controls.Add(this.flowLayoutPanelSendedSetting);
            this.Controls.Add(this.flowLayoutPanelTopWidget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "LEDPlayer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "02-00-00-00-00-01";
            this.Load += new System.EventHandler(this.PlaylistEditorForm_Load);
            this.flowLayoutPanelSendedSetting.ResumeLayout(false);
            this.flowLayoutPanelSendedSetting.PerformLayout();
            this.groupBoxProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScale)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.flowLayoutPanelLinkageSet.ResumeLayout(false);
            this.flowLayoutPanelDefault.ResumeLayout(false);
            this.flowLayoutPanelDefault.PerformLayout();
            this.brightChannel2ColorGreen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
