using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TextAnimationDialogs
{
    public class TextAnimationForm : Form
    {
        private IContainer components;

        /// <summary>
        /// The client size is 384x192 to match the frame bitmap that the presenter draws into.
        /// </summary>
        public TextAnimationForm()
        {
            InitializeComponent();
        }

        internal void BindModel(TextAnimation.TextAnimationModel model)
        {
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
