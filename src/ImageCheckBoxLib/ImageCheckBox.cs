/*
 * A user control that pairs a check box with a preview picture. Text and Checked pass through to
 * the check box, and checking or unchecking it raises ValueChanged. A press followed by a release
 * on the preview raises the click event for the released button. These events are public delegate
 * fields, so any holder of the control can assign, combine, clear or invoke them.
 */
using CICuvH7ITxZLWQSY8iM;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TimedModel;
using ZeobJhw93RS98hgshZV;

namespace ImageCheckBoxLib
{
	public partial class ImageCheckBox : UserControl
	{
		private string labelText;

		private bool hovered;

		private bool pressed;

		private bool bordered;

		public EventHandler<MouseEventArgs> LeftClick;

		public EventHandler<MouseEventArgs> RightClick;

		public EventHandler<MouseEventArgs> MiddleClick;

		public EventHandler<EventArgs> ValueChanged;

		private IContainer components;

		private GroupBox groupBox;

		public PictureBox preview;

		private CheckBox checkBox;

		/// <summary>
		/// Declared without override, so it hides Control.Text, and code holding the control as a
		/// Control gets the base Text. The getter trims, so " On " reads back as "On".
		/// </summary>
		public string Text
		{
			get
			{
				return this.checkBox.Text.Trim();
			}
			set
			{
				this.checkBox.Text = value;
				// Update repaints the check box at once instead of waiting for the next paint
				// message.
				this.checkBox.Update();
			}
		}

		public Image GetPicture()
		{
			return this.preview.Image;
		}

		public void SetPicture(Image value)
		{
			this.preview.Image = value;
		}

		public bool Checked
		{
			get
			{
				return this.checkBox.Checked;
			}
			set
			{
				this.checkBox.Checked = value;
			}
		}

		public ImageCheckBox()
		{
			this.InitializeComponent();
		}

		private void cb_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ValueChanged != null)
			{
				// Raised with this control as sender, not the inner check box.
				this.ValueChanged(this, e);
			}
		}

		/// <summary>
		/// A press and release over the preview is a click: LeftClick, RightClick or MiddleClick
		/// by the button released.
		/// </summary>
		private void preview_MouseUp(object sender, MouseEventArgs e)
		{
			if (!this.pressed)
			{
				return;
			}
			// Cleared before the handler runs, so even if the handler throws, the next release
			// still needs a new press.
			this.pressed = false;
			// The released button decides, not the pressed one: pressing left and releasing right
			// raises RightClick, and XButton releases raise nothing.
			EventHandler<MouseEventArgs> click = e.Button == MouseButtons.Left ? this.LeftClick : e.Button == MouseButtons.Right ? this.RightClick : e.Button == MouseButtons.Middle ? this.MiddleClick : null;
			if (click != null)
			{
				click(this, e);
			}
		}

		private void preview_MouseDown(object sender, MouseEventArgs e)
		{
			// Any button sets the flag; only the next preview_MouseUp reads it.
			this.pressed = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
