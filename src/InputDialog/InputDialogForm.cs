/*
 * Shows a modal text-entry dialog whose text box starts with the constructor argument. The typed
 * text is copied into Value only when the form closes with DialogResult.OK, which only the confirm
 * button sets.
 */
using System;
using System.Windows.Forms;

namespace InputDialog
{
    public partial class InputDialogForm : Form
    {
        string initialValue;
        string result;
        /// <summary>
        /// The setter is private, so Value stays null until an OK close.
        /// </summary>
        public string Value { get { return result; } private set { result = value; } }

        /// <summary>
        /// data defaults to an empty string and becomes the text box's starting text.
        /// </summary>
        public InputDialogForm(string data = "")
        {
            InitializeComponent();
            initialValue = data;
            textBoxName.Text = initialValue;
        }

        private void InputDialogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The No button closes without setting OK, so its text is discarded.
            if (this.DialogResult == DialogResult.OK)
            {
                string name = textBoxName.Text;
                Value = name;
            }
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            this.Close();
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
