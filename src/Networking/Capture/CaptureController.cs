/*
 * Manages two forms, a capture window and a playlist editor, fed from a packet sender, a capture
 * device and a stream writer. StartCapture must run first to store those three, because
 * RefreshDevices and StopCapture read them directly. RefreshDevices detaches both forms from any
 * parent and copies network values onto the capture form; StopCapture shows that form modally.
 * When the user tries to close either form, the close is cancelled and the form is hidden, so the
 * same instance is reused. When a form really closes, the controller drops its reference to it.
 */
using System;
using System.Windows.Forms;

namespace Networking.Capture
{
    using AxPlayerTools.Threading;
    using PacketMonitor;
    using BitStream;
    using LEDPlayer.Animation;
    using Tamir.IPLib;
    using PlaylistEditor2;

    internal class CaptureController
    {
        private ThreadPoolItem workItem;
        private bool closedByUser;
        private CaptureForm captureForm;
        private PcapDevice device;
        private BitStreamWriter streamWriter;
        private PacketSender packetSender;
        private PlaylistEditorForm editorForm;

        public CaptureController()
        {
            this.captureForm = new CaptureForm();
            this.captureForm.FormClosed += new FormClosedEventHandler(this.OnCaptureFormClosed);
            this.captureForm.FormClosing += new FormClosingEventHandler(this.OnCaptureFormClosing);
            this.captureForm.SaveUserGuideButton.Click += new EventHandler(this.OnSaveButtonClick);
            // The editor is created with the capture form passed to it; handlers for both forms
            // are wired once, here.
            this.editorForm = new PlaylistEditorForm(this.captureForm);
            this.editorForm.FormClosing += new FormClosingEventHandler(this.OnEditorFormClosing);
            this.editorForm.FormClosed += new FormClosedEventHandler(this.OnEditorFormClosed);
            this.editorForm.InputPortButton.Click += new EventHandler(this.OnInputPortClick);
        }

        public void RefreshDevices()
        {
            if (this.captureForm.Parent != null)
            {
                this.captureForm.Dock = DockStyle.None;
                this.captureForm.Parent = null;
            }
            // The title is the six chars at offset 82 of the settings string, so that string needs
            // at least 88 chars.
            if (this.captureForm.Text != Program.SettingsString.Substring(0x52, 6))
            {
                this.captureForm.Text = Program.SettingsString.Substring(0x52, 6);
            }
            if (this.captureForm.Height != 200)
            {
                this.captureForm.Height = 200;
            }
            if (this.captureForm.Width != 320)
            {
                this.captureForm.Width = 320;
            }
            // Each value is assigned only when it differs from what the form already holds.
            if (this.captureForm.HostIP != this.streamWriter.IP)
            {
                this.captureForm.HostIP = this.streamWriter.IP;
            }
            if (this.captureForm.HostIPList != this.streamWriter.HttpIPList)
            {
                this.captureForm.HostIPList = this.streamWriter.HttpIPList;
            }
            if (this.captureForm.HostPort != this.streamWriter.Port)
            {
                this.captureForm.HostPort = this.streamWriter.Port;
            }
            if (this.captureForm.SubnetMask != this.device.SubnetMask)
            {
                this.captureForm.SubnetMask = this.device.SubnetMask;
            }
            if (this.captureForm.DefaultGateway != this.device.DefaultGateway)
            {
                this.captureForm.DefaultGateway = this.device.DefaultGateway;
            }
            if (this.captureForm.MacAddress != this.streamWriter.HardwareAddress)
            {
                this.captureForm.MacAddress = this.streamWriter.HardwareAddress;
            }
            if (this.captureForm.HttpPort != this.packetSender.Port)
            {
                this.captureForm.HttpPort = this.packetSender.Port;
            }
            // The lower address form gets the sender's port only while it is shown.
            if (this.captureForm.SetLowerSoftAddressForm.Visible)
            {
                this.captureForm.SetLowerSoftAddressForm.HostPort = this.packetSender.Port;
            }
            // Runs when the editor is docked somewhere or already visible. It is undocked, made a
            // top-level window, shown if it was hidden, and redrawn. A hidden, unparented editor
            // is left alone.
            if ((this.editorForm.Parent != null) || this.editorForm.Visible)
            {
                this.editorForm.Dock = DockStyle.None;
                this.editorForm.Parent = null;
                this.editorForm.TopLevel = true;
                if (!this.editorForm.Visible)
                {
                    this.editorForm.Show();
                }
                this.editorForm.Refresh();
            }
        }

        private void UpdateState()
        {
        }

        private void OnEditorFormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the editor reference through the private setter. The capture form may already
            // be null after its own Closed event, hence the null-conditional call.
            this.DebuggingForm = null;
            this.captureForm?.Hide();
            // The work item is closed once and then dropped, so a later close finds nothing to
            // close again.
            if (this.workItem != null)
            {
                this.workItem.Close();
                this.workItem = null;
            }
        }

        private void OnSaveButtonClick(object sender, EventArgs e)
        {
            // Setting DialogResult on the form that StopCapture showed with ShowDialog ends that
            // modal loop. Hide follows Close so the form leaves the screen even if its closing
            // handler cancels the close.
            this.captureForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.captureForm.Close();
            this.captureForm.Hide();
        }

        private void SetClosedByUser(bool value)
        {
            this.closedByUser = value;
        }

        private void OnCaptureFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled: the form is hidden and closedByUser
            // is set. Other close reasons go ahead, and OnCaptureFormClosed then drops the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.closedByUser = true;
                this.captureForm.Hide();
            }
        }

        private void OnInputPortClick(object sender, EventArgs e)
        {
            // Hide after Close covers the case where OnEditorFormClosing cancels the close.
            this.editorForm.Close();
            this.editorForm.Hide();
        }

        private void OnCaptureFormClosed(object sender, FormClosedEventArgs e)
        {
            // After this, GetCaptureSession returns null, and RefreshDevices or StopCapture would
            // fail on the missing form.
            this.SetCaptureSession(null);
        }

        private void OnDeviceEvent(object sender, EventArgs e)
        {
        }

        private void OnEditorFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the editor alive, so RefreshDevices can show it again later.
                e.Cancel = true;
                this.editorForm.Hide();
            }
        }

        public void PauseCapture()
        {
        }

        private void ClearState()
        {
        }

        public void StopCapture()
        {
            // Only HostIP is refreshed before the modal show; the other fields keep whatever
            // RefreshDevices last set.
            this.captureForm.HostIP = this.streamWriter.IP;
            this.captureForm.ShowDialog();
        }

        public void StartCapture(PacketSender sender, PcapDevice captureDevice, BitStreamWriter writer)
        {
            this.packetSender = sender;
            this.device = captureDevice;
            this.streamWriter = writer;
            // The editor is bound to the same sender whose port RefreshDevices copies.
            this.editorForm.BindConnection(sender);
        }

        public CaptureForm GetCaptureSession()
        {
            return this.captureForm;
        }

        private void SetCaptureSession(CaptureForm value)
        {
            this.captureForm = value;
        }

        public PlaylistEditorForm DebuggingForm
        {
            get
            {
                return this.editorForm;
            }
            // Private, so only this class can clear it, as OnEditorFormClosed does.
            private set
            {
                this.editorForm = value;
            }
        }
    }
}
