/*
 * Hosts one full-window picture animation control that stays hidden until an animation is handed
 * in, then shows and plays it; playback is stopped when the window closes. The control is not kept
 * in a field. Each method finds it again as the first PictureShowAnimationControl among the form's
 * controls, so CreateAnimationControl must run before ShowAnimation or ConfigureAnimationControl
 * have anything to act on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SWPictureAnimation;

namespace App.Main
{
	public class MainForm : Form
	{
		private IContainer components;

		public MainForm()
		{
			this.InitializeComponent();
			base.Text = "实时编辑区";
			this.CreateAnimationControl();
		}

		private void RealtimeForm_FormClosing(object sender, EventArgs e)
		{
			// Stops playback before the form goes away; if no control was added, there is nothing
			// to stop.
			PictureShowAnimationControl animationControl = base.Controls.OfType<PictureShowAnimationControl>().FirstOrDefault();
			if (animationControl != null)
			{
				animationControl.StopPlay();
			}
		}

		private void CreateAnimationControl()
		{
			PictureShowAnimationControl animationControl = new PictureShowAnimationControl();
			base.Controls.Add(animationControl);
			animationControl.Dock = DockStyle.Fill;
			animationControl.Visible = false;
			this.ConfigureAnimationControl();
		}

		internal void ShowAnimation(PictureAnimationModel animation)
		{
			PictureShowAnimationControl animationControl = base.Controls.OfType<PictureShowAnimationControl>().FirstOrDefault();
			if (animationControl == null)
			{
				return;
			}
			animationControl.Visible = true;
			// The animation and its AniInfo must not be null. The control takes the default back
			// color before the animation is assigned to it.
			animationControl.BackColor = animation.AniInfo.DefaultBackColor.Color;
			animationControl.Animation = animation;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.AutoScaleDimensions = new SizeF(7f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(384, 317);
			this.MinimumSize = new Size(400, 355);
			base.Name = "RealtimeAnimationForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			base.FormClosing += new FormClosingEventHandler(this.RealtimeForm_FormClosing);
			base.ResumeLayout(false);
		}

		private void ConfigureAnimationControl()
		{
			PictureShowAnimationControl animationControl = base.Controls.OfType<PictureShowAnimationControl>().FirstOrDefault();
			if (animationControl == null)
			{
				return;
			}
			animationControl.Location = new Point(0, 0);
			animationControl.Name = "shadowAnimationControl";
			animationControl.Size = new Size(382, 315);
			animationControl.TabIndex = 0;
			animationControl.VSync = true;
		}
	}
}
