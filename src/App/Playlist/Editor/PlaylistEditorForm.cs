/*
 * Editor window that only shows state and forwards user actions. The presenter assigns the public
 * command fields, and button, picture and color-panel events pass their values to them through
 * ExecuteCommand, which skips any command left null. The presenter pushes state back through
 * SetAnimation, ShowFileName and ShowStatus, which re-invoke themselves on the UI thread when
 * called from another. ClearPreview and UpdateButtons do not, so they must be called on the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxControlsLib;
using AxPlayerTools.Base;
using AxPlaylistModel;
using AxPlaylistModel.Base;
using Localization2.MVVM;

namespace App.Playlist.Editor
{
	public class PlaylistEditorForm : Form
	{
		private AxAnimationObject animation;

		public ICommand<RealtimeMode> SetModeCommand;

		public ICommand<RGBW> ApplyColorCommand;

		public ICommand<RGBW> ResetColorCommand;

		public ICommand<EventArgs> PlayCommand;

		public ICommand<string> LoadFileCommand;

		private IContainer components;

		private GroupBox previewGroupBox;

		private FlowLayoutPanel modePanel;

		private PictureBox modePictureBox1;

		private PictureBox modePictureBox2;

		private PictureBox modePictureBox3;

		private PictureBox modePictureBox4;

		private PictureBox modePictureBox5;

		private FlowLayoutPanel colorPanel;

		private RGBWAdjustPanel firstColorPanel;

		private RGBWAdjustPanel secondColorPanel;

		private StatusStrip statusStrip;

		private FlowLayoutPanel buttonPanel;

		private Button loadButton;

		private Button playButton;

		private Label fileNameLabel;

		private ToolStripStatusLabel statusLabel;

		private BasicTextBox fileNameTextBox;

		public PlaylistEditorForm()
		{
			this.InitializeComponent();
			this.UpdateButtons();
		}

		public void SetAnimation(AxAnimationObject animation)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new Action(() => this.SetAnimation(animation)));
				return;
			}
			this.animation = animation;
			this.UpdateButtons();
		}

		public void ClearPreview()
		{
			this.animation = null;
			this.fileNameTextBox.Text = string.Empty;
			this.UpdateButtons();
		}

		public void ShowFileName(string name)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new Action(() => this.ShowFileName(name)));
				return;
			}
			this.fileNameTextBox.Text = name;
		}

		public void ShowStatus(string message)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new Action(() => this.ShowStatus(message)));
				return;
			}
			this.statusLabel.Text = message;
		}

		public void UpdateButtons()
		{
			// Also called from the constructor, so Play starts disabled until an animation is set.
			this.playButton.Enabled = this.animation != null;
		}

		private void ExecuteCommand<T>(ICommand<T> command, T param)
		{
			if (command != null)
			{
				command.Execute(param);
			}
		}

		private void LoadButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				// Cancelling the dialog sends nothing.
				if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					this.ExecuteCommand<string>(this.LoadFileCommand, openFileDialog.FileName);
				}
			}
		}

		private void PlayButton_Click(object sender, EventArgs e)
		{
			this.ExecuteCommand<EventArgs>(this.PlayCommand, EventArgs.Empty);
		}

		/// <summary>
		/// The mode pictures stand for the modes in their order.
		/// </summary>
		private void ModePictureBox_Click(object sender, EventArgs e)
		{
			// Example: modePictureBox3 sits at index 2, so the command receives (RealtimeMode)2.
			this.ExecuteCommand<RealtimeMode>(this.SetModeCommand, (RealtimeMode)this.modePanel.Controls.IndexOf((Control)sender));
		}

		private void FirstColorPanel_ValueChanged(object sender, EventArgs e)
		{
			// Both panels build an RGBW from cqp, pdx, TLU and hPA in that order. The first panel
			// goes to ApplyColorCommand and the second to ResetColorCommand.
			this.ExecuteCommand<RGBW>(this.ApplyColorCommand, new RGBW(this.firstColorPanel.cqp, this.firstColorPanel.pdx, this.firstColorPanel.TLU, this.firstColorPanel.hPA));
		}

		private void SecondColorPanel_ValueChanged(object sender, EventArgs e)
		{
			this.ExecuteCommand<RGBW>(this.ResetColorCommand, new RGBW(this.secondColorPanel.cqp, this.secondColorPanel.pdx, this.secondColorPanel.TLU, this.secondColorPanel.hPA));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The foreach casts every child of modePanel to PictureBox, so another control type added
		/// there before the loop throws, and any added control shifts the mode indices. Docked
		/// children lay out from the last added to the first, so modePanel sits above colorPanel,
		/// and the status strip and buttonPanel take the bottom before previewGroupBox fills the
		/// rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.previewGroupBox = new GroupBox();
			this.modePanel = new FlowLayoutPanel();
			this.modePictureBox1 = new PictureBox();
			this.modePictureBox2 = new PictureBox();
			this.modePictureBox3 = new PictureBox();
			this.modePictureBox4 = new PictureBox();
			this.modePictureBox5 = new PictureBox();
			this.colorPanel = new FlowLayoutPanel();
			this.firstColorPanel = new RGBWAdjustPanel();
			this.secondColorPanel = new RGBWAdjustPanel();
			this.statusStrip = new StatusStrip();
			this.statusLabel = new ToolStripStatusLabel();
			this.buttonPanel = new FlowLayoutPanel();
			this.fileNameLabel = new Label();
			this.fileNameTextBox = new BasicTextBox();
			this.loadButton = new Button();
			this.playButton = new Button();
			base.SuspendLayout();
			this.modePanel.Controls.Add(this.modePictureBox1);
			this.modePanel.Controls.Add(this.modePictureBox2);
			this.modePanel.Controls.Add(this.modePictureBox3);
			this.modePanel.Controls.Add(this.modePictureBox4);
			this.modePanel.Controls.Add(this.modePictureBox5);
			foreach (PictureBox modePictureBox in this.modePanel.Controls)
			{
				modePictureBox.BorderStyle = BorderStyle.FixedSingle;
				modePictureBox.Click += new EventHandler(this.ModePictureBox_Click);
			}
			this.modePanel.AutoSize = true;
			this.modePanel.Dock = DockStyle.Top;
			this.modePanel.Name = "modePanel";
			this.colorPanel.Controls.Add(this.firstColorPanel);
			this.colorPanel.Controls.Add(this.secondColorPanel);
			this.firstColorPanel.ValueChanged += new EventHandler(this.FirstColorPanel_ValueChanged);
			this.secondColorPanel.ValueChanged += new EventHandler(this.SecondColorPanel_ValueChanged);
			this.colorPanel.AutoSize = true;
			this.colorPanel.Dock = DockStyle.Top;
			this.colorPanel.Name = "colorPanel";
			this.previewGroupBox.Controls.Add(this.colorPanel);
			this.previewGroupBox.Controls.Add(this.modePanel);
			this.previewGroupBox.Dock = DockStyle.Fill;
			this.previewGroupBox.Name = "previewGroupBox";
			this.statusStrip.Items.Add(this.statusLabel);
			this.statusStrip.Name = "statusStrip";
			this.buttonPanel.Controls.Add(this.fileNameLabel);
			this.buttonPanel.Controls.Add(this.fileNameTextBox);
			this.buttonPanel.Controls.Add(this.loadButton);
			this.buttonPanel.Controls.Add(this.playButton);
			this.buttonPanel.Dock = DockStyle.Bottom;
			this.buttonPanel.Name = "buttonPanel";
			this.loadButton.Name = "loadButton";
			this.loadButton.Click += new EventHandler(this.LoadButton_Click);
			this.playButton.Name = "playButton";
			this.playButton.Click += new EventHandler(this.PlayButton_Click);
			base.Controls.Add(this.previewGroupBox);
			base.Controls.Add(this.buttonPanel);
			base.Controls.Add(this.statusStrip);
			base.ClientSize = new System.Drawing.Size(560, 330);
			base.Name = "PlaylistEditorForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
