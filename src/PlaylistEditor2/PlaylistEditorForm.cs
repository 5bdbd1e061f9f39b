/*
 * Binds the editor to a PacketSender controller link and creates a DeviceLinkClient on it when
 * none exists. A successful host command opens a light-layout dialog or resets the device. The
 * layout dialog's reset request, and its sensor request when confirmed with OK, both end in
 * ResetDevice. Closing that dialog drops the client, so the next bind builds a new one.
 * ShowLightLayout passes whatever deviceLink holds, including null, to the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxPlaylistModel.ControlModel;
using ImageCheckBoxLib;
using AxPlaylistModel.UC.Platform;
using IplmControlsLib;
using AxPlaylistModel.Tools;
using AxPlayerTools.Base;
using DeviceLink;
using LEDPlayer.Animation;
using AxControlsLib;

namespace PlaylistEditor2
{
    public partial class PlaylistEditorForm : Form
    {
        /// <summary>
        /// Set only by BindConnection, and EnsureDeviceLink builds the client from it.
        /// </summary>
        PacketSender packetSender;
        ArpScanner arpScanner;
        List<string> columnNames = new List<string>();
        int screenWidth = 0;
        int screenHeight = 0;
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Created lazily and set back to null when the layout dialog closes; ResetDevice treats
        /// null as nothing to reset.
        /// </summary>
        DeviceLinkClient deviceLink;
        bool canSave;
        int rangeStart = 0;
        int rangeOffset = 0;
        int rangeMax = 255;
        string currentScheme;
        string currentScreen;
        string currentChannel;
        string currentProgram;
        string filePath;
        string savePath;
        string openPath;
        string exportPath;
        string importPath;
        string defaultPath;
        private Channel4ColorModel colorModel;
        int selectedIndex;
        ColorData colorData;
        bool isLoaded;

        public PlaylistEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The editor starts docked in its host form; RefreshDevices undocks it and shows it.
        /// </summary>
        public PlaylistEditorForm(Form hostForm) : this()
        {
            // TopLevel must be false before Parent is set, because WinForms throws when a
            // top-level control is added to another control.
            TopLevel = false;
            Dock = DockStyle.Fill;
            Parent = hostForm;
        }

        /// <summary>
        /// The back button (返回), which closes the window.
        /// </summary>
        internal Button InputPortButton
        {
            get { return buttonBack; }
        }

        /// <summary>
        /// Nodes[0] is always present here, because the designer adds one root node to each tree.
        /// </summary>
        private void PlaylistEditorForm_Load(object sender, EventArgs e)
        {
            TreeViewHelper.ApplyStyle(treeViewChannel.Nodes);
            TreeViewHelper.Localize(treeViewChannel.Nodes);
            treeViewChannel.Nodes[0].Expand();
            treeViewChannel.SelectedNode = treeViewChannel.Nodes[0];
            TreeViewHelper.ApplyStyle(treeViewScreen.Nodes);
            TreeViewHelper.Localize(treeViewScreen.Nodes);
            treeViewScreen.Nodes[0].Expand();
            treeViewScreen.SelectedNode = treeViewScreen.Nodes[0];
        }

        /// <summary>
        /// Once a client exists, a later BindConnection with another sender keeps the old client
        /// until LightForm_Closed clears it.
        /// </summary>
        void EnsureDeviceLink()
        {
            if (deviceLink == null)
            {
                deviceLink = new DeviceLinkClient(packetSender);
            }
        }

        /// <summary>
        /// Keeps rpdata as the controller link and makes the client on it. The column names are
        /// cleared first so repeated binds do not duplicate them.
        /// </summary>
        internal void BindConnection(PacketSender rpdata)
        {
            packetSender = rpdata;
            EnsureDeviceLink();
            // Width and High are copied first because SetChannelLevels receives them as its first
            // two arguments.
            screenWidth = rpdata.Width;
            screenHeight = rpdata.High;
            columnNames.Clear();
            columnNames.Add("channel");
            columnNames.Add("x");
            columnNames.Add("y");
            columnNames.Add("rotate");
            columnNames.Add("width");
            columnNames.Add("height");
            columnNames.Add("color");
            columnNames.Add("bright");
            // This runs on every bind and needs the client that EnsureDeviceLink made above; the
            // last four arguments are fixed literals.
            deviceLink.SetChannelLevels(screenWidth, screenHeight, 0, 0, 0, 255);
        }

        public bool CanSave()
        {
            return canSave;
        }

        /// <summary>
        /// Returns silently when there is no client, for example after the layout dialog has
        /// closed.
        /// </summary>
        void ResetDevice()
        {
            if (deviceLink == null)
                return;

            deviceLink.Reset();
        }

        /// <summary>
        /// Failed commands are ignored. ShowLayout and Reset are checked by two separate ifs.
        /// </summary>
        private void Host_CommandReceived(object sender, HostEventArgs e)
        {
            if (!e.Success)
                return;

            if (e.Host.Info.Type == HostCommand.ShowLayout)
            {
                ShowLightLayout();
            }

            if (e.Host.Info.Type == HostCommand.Reset)
            {
                ResetDevice();
            }
        }

        void ShowLightLayout()
        {
            // Modal forms are not disposed when they close, so Dispose is called after ShowDialog
            // returns.
            LightLayout.LightLayoutPanel feContentPanel = new LightLayout.LightLayoutPanel(deviceLink, false) { Dock = DockStyle.Fill };
            feContentPanel.ResetRequested += LightPanel_ResetRequested;
            feContentPanel.SensorRequested += LightPanel_SensorRequested;
            HostDialogForm lightForm = new HostDialogForm("LED灯版面设置", feContentPanel);
            lightForm.ClosedCallback = LightForm_Closed;
            lightForm.ShowDialog();
            lightForm.Dispose();
        }

        private void LightPanel_ResetRequested(object sender, EventArgs e)
        {
            ResetDevice();
        }

        private void LightPanel_SensorRequested(object sender, EventArgs e)
        {
            // Requests from senders that are not a ChannelPlatform are ignored. The sensor type
            // preselects a choice in the dialog, and only an OK result resets the device.
            ChannelPlatform cp = sender as ChannelPlatform;
            if (cp == null)
                return;

            ChannelTextInfo textInfo = cp.GetTextInfo();

            using (SensorInteractManageForm sensorForm = new SensorInteractManageForm())
            {
                sensorForm.SelectSensor(textInfo.Sensor.Type);

                if (sensorForm.ShowDialog() == DialogResult.OK)
                {
                    ResetDevice();
                }
            }
        }

        private void LightForm_Closed(object sender, EventArgs e)
        {
            // Clearing the client makes the next EnsureDeviceLink build a new one from the current
            // packetSender.
            if (deviceLink != null)
            {
                deviceLink = null;
            }
        }

        void SetupReceivingCardPanel()
        {
            // Adding the panel to the group box removes it from flowLayoutPanelLinkageSet, because
            // a control has only one parent.
            flowLayoutPanelReceivingCardState.Dock = DockStyle.Fill;
            flowLayoutPanelReceivingCardState.BackColor = System.Drawing.Color.Transparent;
            groupBoxProperties.Controls.Add(flowLayoutPanelReceivingCardState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
