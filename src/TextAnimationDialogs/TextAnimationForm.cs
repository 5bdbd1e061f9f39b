/*
 * Empty 384x192 form that, once BindModel is called, paints a text model's text with word wrap
 * across its client area and edits that text from typed keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TextAnimationDialogs
{
    public class TextAnimationForm : Form
    {
        private IContainer components;

        public TextAnimationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window draws the model's text, so drawing the window draws it; what is typed becomes
        /// the model's text.
        /// </summary>
        internal void BindModel(TextAnimation.TextAnimationModel model)
        {
            // Each call adds new handlers, so binding twice draws twice and applies every key
            // twice.
            this.Paint += (sender, e) => TextRenderer.DrawText(e.Graphics, model.Text, this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.WordBreak);
            this.KeyPress += (sender, e) =>
            {
                // Backspace drops the last character and leaves empty text empty; any other key,
                // control characters included, is appended. Invalidate then repaints.
                model.Text = e.KeyChar == '\b' ? model.Text.Substring(0, Math.Max(0, model.Text.Length - 1)) : model.Text + e.KeyChar;
                this.Invalidate();
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 192);
            this.Name = "TextAnimationForm";
            this.Text = "TextAnimationForm";
            this.ResumeLayout(false);
        }
    }
}
