/*
 * Windows Forms dialog for a schedule. Two buttons pick automatic or manual mode by highlighting
 * one and resetting the other's colour, and manual mode shows a top-down panel with an all-day box
 * and a time-range box. Both check boxes have AutoCheck off, so their Click handlers flip Checked
 * themselves. The time-range handler also shows or hides the start and end time pickers, which
 * display hours and minutes with an up-down spinner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DateRanges
{
    /// <summary>
    /// 计划相关界面
    /// </summary>
    public class DateRangeForm : Form
    {
        private IContainer components;
        private FlowLayoutPanel manualPanel;
        private Panel modePanel;
        private Button manualButton;
        private Button autoButton;
        private DateTimePicker endTimePicker;
        private CheckBox allDayCheckBox;
        private FlowLayoutPanel startRangePanel;
        private FlowLayoutPanel endRangePanel;
        private CheckBox timeRangeCheckBox;
        private DateTimePicker startTimePicker;

        public DateRangeForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the pickers and sets their Format to
            // Custom so that the HH:mm format takes effect.
            InitializeTimePickers();
        }
        private void InitializeTimePickers()
        {
            startTimePicker.CustomFormat = "HH:mm";
            endTimePicker.CustomFormat = "HH:mm";
        }

        /// <summary>
        /// The mode buttons only set colour and panel visibility; each puts the other's colour
        /// back to the default.
        /// </summary>
        private void ManualButton_Click(object sender, EventArgs e)
        {
            //手动模式
            manualButton.BackColor = Color.FromArgb(155, 155, 150);
            autoButton.BackColor = Color.Empty;
            manualPanel.Visible = true;
        }

        private void AllDayCheckBox_Click(object sender, EventArgs e)
        {
            // With AutoCheck false, a click leaves Checked as it was, so this toggle is the only
            // thing that changes it.
            if (allDayCheckBox.Checked == true)
            {
                allDayCheckBox.Checked = false;
            }
            else
            {
                allDayCheckBox.Checked = true;
            }
        }

        private void TimeRangeCheckBox_Click(object sender, EventArgs e)
        {
            // Checked and both picker panels change together, so the pickers are visible exactly
            // when the box is checked.
            if (timeRangeCheckBox.Checked == true)
            {
                timeRangeCheckBox.Checked = false;
                startRangePanel.Visible = false;
                endRangePanel.Visible = false;
            }
            else
            {
                timeRangeCheckBox.Checked = true;
                startRangePanel.Visible = true;
                endRangePanel.Visible = true;
            }
        }

        private void AutoButton_Click(object sender, EventArgs e)
        {
            //自动模式
            autoButton.BackColor = Color.FromArgb(0, 118, 214);
            manualButton.BackColor = Color.Empty;
            // Only the manual panel is hidden; its check boxes and pickers keep their state for
            // the next switch to manual.
            if (manualPanel.Visible == true)
            {
                manualPanel.Visible = false;
            }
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
            this.modePanel = new Panel();
            this.autoButton = new Button();
            this.manualButton = new Button();
            this.manualPanel = new FlowLayoutPanel();
            this.allDayCheckBox = new CheckBox();
            this.timeRangeCheckBox = new CheckBox();
            this.startRangePanel = new FlowLayoutPanel();
            this.startTimePicker = new DateTimePicker();
            this.endRangePanel = new FlowLayoutPanel();
            this.endTimePicker = new DateTimePicker();
            this.modePanel.SuspendLayout();
            this.manualPanel.SuspendLayout();
            this.startRangePanel.SuspendLayout();
            this.endRangePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // modePanel
            // 
            this.modePanel.Controls.Add(this.autoButton);
            this.modePanel.Controls.Add(this.manualButton);
            this.modePanel.Dock = DockStyle.Top;
            this.modePanel.Location = new Point(0, 0);
            this.modePanel.Name = "modePanel";
            this.modePanel.Size = new Size(300, 40);
            this.modePanel.TabIndex = 0;
            // 
            // autoButton
            // 
            this.autoButton.Location = new Point(10, 8);
            this.autoButton.Name = "autoButton";
            this.autoButton.Size = new Size(80, 25);
            this.autoButton.TabIndex = 0;
            this.autoButton.Text = "自动";
            this.autoButton.UseVisualStyleBackColor = false;
            this.autoButton.Click += new EventHandler(this.AutoButton_Click);
            // 
            // manualButton
            // 
            this.manualButton.Location = new Point(100, 8);
            this.manualButton.Name = "manualButton";
            this.manualButton.Size = new Size(80, 25);
            this.manualButton.TabIndex = 1;
            this.manualButton.Text = "手动";
            this.manualButton.UseVisualStyleBackColor = false;
            this.manualButton.Click += new EventHandler(this.ManualButton_Click);
            // 
            // manualPanel
            // 
            this.manualPanel.Controls.Add(this.allDayCheckBox);
            this.manualPanel.Controls.Add(this.timeRangeCheckBox);
            this.manualPanel.Controls.Add(this.startRangePanel);
            this.manualPanel.Controls.Add(this.endRangePanel);
            this.manualPanel.Dock = DockStyle.Fill;
            this.manualPanel.FlowDirection = FlowDirection.TopDown;
            this.manualPanel.Location = new Point(0, 40);
            this.manualPanel.Name = "manualPanel";
            this.manualPanel.Size = new Size(300, 160);
            this.manualPanel.TabIndex = 1;
            this.manualPanel.Visible = false;
            // 
            // allDayCheckBox
            // 
            this.allDayCheckBox.AutoCheck = false;
            this.allDayCheckBox.AutoSize = true;
            this.allDayCheckBox.Name = "allDayCheckBox";
            this.allDayCheckBox.TabIndex = 0;
            this.allDayCheckBox.Text = "全天";
            this.allDayCheckBox.UseVisualStyleBackColor = true;
            this.allDayCheckBox.Click += new EventHandler(this.AllDayCheckBox_Click);
            // 
            // timeRangeCheckBox
            // 
            this.timeRangeCheckBox.AutoCheck = false;
            this.timeRangeCheckBox.AutoSize = true;
            this.timeRangeCheckBox.Name = "timeRangeCheckBox";
            this.timeRangeCheckBox.TabIndex = 1;
            this.timeRangeCheckBox.Text = "时间段";
            this.timeRangeCheckBox.UseVisualStyleBackColor = true;
            this.timeRangeCheckBox.Click += new EventHandler(this.TimeRangeCheckBox_Click);
            // 
            // startRangePanel
            // 
            this.startRangePanel.Controls.Add(this.startTimePicker);
            this.startRangePanel.Name = "startRangePanel";
            this.startRangePanel.Size = new Size(280, 30);
            this.startRangePanel.TabIndex = 2;
            this.startRangePanel.Visible = false;
            // 
            // startTimePicker
            // 
            this.startTimePicker.Format = DateTimePickerFormat.Custom;
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.ShowUpDown = true;
            this.startTimePicker.Size = new Size(100, 21);
            this.startTimePicker.TabIndex = 0;
            // 
            // endRangePanel
            // 
            this.endRangePanel.Controls.Add(this.endTimePicker);
            this.endRangePanel.Name = "endRangePanel";
            this.endRangePanel.Size = new Size(280, 30);
            this.endRangePanel.TabIndex = 3;
            this.endRangePanel.Visible = false;
            // 
            // endTimePicker
            // 
            this.endTimePicker.Format = DateTimePickerFormat.Custom;
            this.endTimePicker.Name = "endTimePicker";
            this.endTimePicker.ShowUpDown = true;
            this.endTimePicker.Size = new Size(100, 21);
            this.endTimePicker.TabIndex = 0;
            // 
            // DateRangeForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 200);
            this.Controls.Add(this.manualPanel);
            this.Controls.Add(this.modePanel);
            this.Name = "DateRangeForm";
            this.Text = "计划";
            this.modePanel.ResumeLayout(false);
            this.manualPanel.ResumeLayout(false);
            this.manualPanel.PerformLayout();
            this.startRangePanel.ResumeLayout(false);
            this.endRangePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
