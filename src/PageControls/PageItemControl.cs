/*
 * A fixed-size list row drawn entirely in Paint: a small label box on the left, the item text
 * beside it, and a frame in the highlight colour while checked. A press and release toggles the
 * check and raises ValueChanged, then MouseClicked. A double-click shows a text box laid over the
 * text area for renaming, committed with Enter. Brushes for the label, highlight and text come
 * from the colour setters and ResetColors, which InitializeComponent calls so they exist before
 * the first paint. Colour and font setters only store values; RedrawContent shows them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PageControls
{
    public class PageItemControl : UserControl
    {
        private EventHandler<MouseEventArgs> m_MouseClicked = null;
        public event EventHandler<MouseEventArgs> MouseClicked
        {
            add
            {
                // Removing before adding keeps a handler that subscribes twice from being called
                // twice.
                m_MouseClicked -= value;
                m_MouseClicked += value;
            }

            remove
            {
                m_MouseClicked -= value;
            }
        }

        private EventHandler<EventArgs> m_ValueChanged = null;
        public event EventHandler<EventArgs> ValueChanged
        {
            add
            {
                m_ValueChanged -= value;
                m_ValueChanged += value;
            }

            remove
            {
                m_ValueChanged -= value;
            }
        }

        /// <summary>
        /// Static, so one handler list is shared by every instance.
        /// </summary>
        private static EventHandler<EventArgs> m_ListControlItemChecked = null;
        private static event EventHandler<EventArgs> ListControlItemChecked
        {
            add
            {
                m_ListControlItemChecked -= value;
                m_ListControlItemChecked += value;
            }

            remove
            {
                m_ListControlItemChecked -= value;
            }
        }

        public Font GetFont()
        {
            return m_Font;
        }

        /// <summary>
        /// Like SetBackColor, this only stores the value and does not invalidate; call
        /// RedrawContent to show it.
        /// </summary>
        public void SetFont(Font value)
        {
            m_Font = value;
        }

        public Color GetBackColor()
        {
            return m_BackColor;
        }

        public void SetBackColor(Color value)
        {
            m_BackColor = value;
        }

        public Color GetLabelColor()
        {
            return LabelBackground;
        }

        /// <summary>
        /// The old brush is disposed before being replaced so GDI handles do not pile up with each
        /// colour change. The label box's colour is held in LabelBackground.
        /// </summary>
        public void SetLabelColor(Color value)
        {
            LabelBackground = value;
            if (brush_BackLabel != null)
                brush_BackLabel.Dispose();

            brush_BackLabel = new SolidBrush(LabelBackground);
        }

        /// <summary>
        /// Hides the base control's Text: the value lives in m_Text, which Paint draws and the
        /// rename box edits, and setting it does not repaint.
        /// </summary>
        public string Text
        {
            get
            {
                return m_Text;
            }

            set
            {
                m_Text = value;
            }
        }

        public bool Checked
        {
            get
            {
                return m_Checked;
            }

            // Unlike ToggleChecked, setting this directly raises no ValueChanged and does not
            // repaint.
            set
            {
                m_Checked = value;
            }
        }

        public bool Enable
        {
            get
            {
                return enable;
            }

            set
            {
                enable = value;
            }
        }

        public Color GetHighlightColor()
        {
            return m_ForeColor;
        }

        /// <summary>
        /// Same replace-and-dispose pattern as the label brush, keeping ForeBrush in step with
        /// m_ForeColor.
        /// </summary>
        public void SetHighlightColor(Color value)
        {
            m_ForeColor = value;
            if (ForeBrush != null)
                ForeBrush.Dispose();

            ForeBrush = new SolidBrush(m_ForeColor);
        }

        /// <summary>
        /// Cleared on MouseDown and set by the first MouseUp after it, so one press toggles the
        /// check once.
        /// </summary>
        private Boolean m_IsUp;
        private Bitmap bitmap_ItemSelected;
        private Bitmap bitmap_ItemUnSelect;
        /// <summary>
        /// The text area starts at x 43, which is the label box's 5 plus its width 33 plus a
        /// 5-pixel gap; the rename text box uses the same bounds.
        /// </summary>
        private RectangleF rectangleF_Text = new RectangleF(43, 5, 120, 25);
        private RectangleF rectangleF_Label = new RectangleF(5, 5, 33, 25);
        private StringFormat stringFormat_ItemText = new StringFormat();
        private System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush_Back;
        private Font m_Font;
        private Font font_Label;
        private Color m_BackColor;
        private Color m_ForeColor;
        private SolidBrush ForeBrush;
        private SolidBrush brush_Text;
        private string m_Text;
        private Boolean m_Checked;
        private Boolean enable;
        private string label1_Text;
        private bool enable_Label;
        private string Checked_Text;
        private Boolean Checked_Label;
        private Color LabelBackground;
        private SolidBrush brush_BackLabel;
        private System.Windows.Forms.TextBox textBox_Text;
        private System.ComponentModel.IContainer components = null;

        public PageItemControl()
        {
            InitializeComponent();
        }

        private void ListBoxItem_Load(object sender, EventArgs e)
        {
        }

        private void ListBoxItem_MouseDown(object sender, EventArgs e)
        {
            m_IsUp = false;
        }

        /// <summary>
        /// Enter keeps the new text and raises ValueChanged; Escape drops it.
        /// </summary>
        private void textBox_Text_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Other keys return early so typing continues in the box.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape)
                return;
            textBox_Text.Visible = false;
            if (e.KeyCode == Keys.Enter)
            {
                m_Text = textBox_Text.Text;
                if (m_ValueChanged != null)
                    m_ValueChanged(this, EventArgs.Empty);
            }
            // Repainting is needed because the box covered the text area; Paint now draws m_Text,
            // new or unchanged.
            Invalidate();
        }

        private void Label_Text_MouseDown(object sender, EventArgs e)
        {
        }

        private void Label_Text_MouseUp(object sender, EventArgs e)
        {
        }

        private void Label_Text_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the text for renaming in place.
        /// </summary>
        private void ListBoxItem_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            textBox_Text.Text = m_Text;
            textBox_Text.Visible = true;
            // Selecting all lets the first keystroke replace the old name.
            textBox_Text.SelectAll();
            textBox_Text.Focus();
        }

        /// <summary>
        /// The label box, then the text, in the highlight colour and framed while checked.
        /// </summary>
        private void ListBoxItem_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The control draws everything itself, so clearing first leaves nothing of the
            // previous frame.
            e.Graphics.Clear(m_BackColor);
            e.Graphics.FillRectangle(brush_BackLabel, rectangleF_Label);
            if (label1_Text != null)
                e.Graphics.DrawString(label1_Text, font_Label, brush_Text, rectangleF_Label, stringFormat_ItemText);
            if (m_Text != null)
                e.Graphics.DrawString(m_Text, m_Font, m_Checked ? ForeBrush : brush_Text, rectangleF_Text, stringFormat_ItemText);
            if (m_Checked)
                e.Graphics.DrawRectangle(new Pen(m_ForeColor, 2), 1, 1, Width - 2, Height - 2);
        }

        /// <summary>
        /// A press and release is a click: it toggles the check and raises MouseClicked.
        /// </summary>
        private void ListBoxItem_MouseUp(object sender, EventArgs e)
        {
            if (m_IsUp)
                return;
            m_IsUp = true;
            // ToggleChecked raises ValueChanged before MouseClicked is raised here.
            ToggleChecked();
            if (m_MouseClicked != null)
                m_MouseClicked(this, (MouseEventArgs)e);
        }

        public void RedrawContent()
        {
            Invalidate();
        }

        public void ResetColors()
        {
            // SetLabelColor and SetHighlightColor also rebuild the brushes Paint uses for the
            // label box and the checked text.
            SetBackColor(Color.White);
            SetLabelColor(Color.LightGray);
            SetHighlightColor(Color.RoyalBlue);
            brush_Text = new SolidBrush(Color.Black);
            Invalidate();
        }

        /// <summary>
        /// Flips the check and raises ValueChanged.
        /// </summary>
        public void ToggleChecked()
        {
            m_Checked = !m_Checked;
            if (m_ValueChanged != null)
                m_ValueChanged(this, EventArgs.Empty);
            Invalidate();
        }

        /// <summary>
        /// Disposes the components container and the brushes and string format that this control
        /// makes; the fonts are the control's or the caller's.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            if (disposing)
            {
                brush_BackLabel?.Dispose(); ForeBrush?.Dispose(); brush_Text?.Dispose();
                // The string format is created with the field, so it is always present here.
                stringFormat_ItemText.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the hidden rename box over the text area, wires the mouse, paint and key
        /// handlers, and gives both the item and label fonts the control's own Font. The 170 by 35
        /// size matches the drawing rectangles. ResetColors runs here so the brushes Paint needs
        /// exist, and the string format centres text vertically.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(43, 5);
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.Size = new System.Drawing.Size(120, 25);
            this.textBox_Text.Visible = false;
            this.textBox_Text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Text_KeyDown);
            // 
            // PageItemControl
            // 
            this.Controls.Add(this.textBox_Text);
            this.DoubleBuffered = true;
            this.Name = "PageItemControl";
            this.Size = new System.Drawing.Size(170, 35);
            this.m_Font = this.font_Label = this.Font;
            this.stringFormat_ItemText.LineAlignment = StringAlignment.Center;
            this.ResetColors();
            this.Load += new System.EventHandler(this.ListBoxItem_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ListBoxItem_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBoxItem_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListBoxItem_MouseUp);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListBoxItem_MouseDoubleClick);
            this.ResumeLayout(false);
        }
    }
}
