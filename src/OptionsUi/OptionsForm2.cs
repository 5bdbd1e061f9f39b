using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WindowEvents;

namespace OptionsUi
{
    /// <summary>
    /// Options dialog for the capture source, the region, scale or crop mode, and the colour
    /// panels. It works together with an overlay that reports resizes through SizeChangedEventArgs.
    /// </summary>
    public class OptionsForm2 : Form
    {
        /// <summary>
        /// The public state fields IsCapturing, ElapsedTicks and IsDirty can be written by other
        /// classes while the dialog is open.
        /// </summary>
        public bool IsCapturing;
        public long ElapsedTicks;
        public bool IsDirty;

        /// <summary>
        /// NoInlining keeps this method as its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyScaleFactor(float value)
        {
        }

        public OptionsForm2(int width, int height, bool resizable = false)
        {
        }

        private void HandleLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Receives the overlay's proposed location and size to keep the region fields in sync.
        /// </summary>
        private void HandleOverlayResize(object sender, SizeChangedEventArgs e)
        {
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void HandleKeyUp(object sender, KeyEventArgs e)
        {
        }

        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
        }

        private void HandleMouseUp(object sender, MouseEventArgs e)
        {
        }

        private void HandleModeChanged(object sender, EventArgs e)
        {
        }

        private void HandleScaleChanged(object sender, EventArgs e)
        {
        }

        private void HandleCropChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Public, so it can be called from outside the dialog's own events.
        /// </summary>
        public void RefreshPreview()
        {
        }

        protected override void OnClosing(CancelEventArgs e)
        {
        }

        private void HandleOkClick(object sender, EventArgs e)
        {
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
        }

        private void HandleScreenChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// LoadSettings fills the controls, and the change handlers it triggers should not count as
        /// user edits. isLoading exists to tell those two cases apart.
        /// </summary>
        public void LoadSettings()
        {
        }

        public void SaveSettings()
        {
        }

        private void HandleMouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The X, Y, Width and Height handlers each react to one numeric field. Guard against
        /// re-entry when one field's update changes another.
        /// </summary>
        private void HandleXChanged(object sender, EventArgs e)
        {
        }

        private void HandleXKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void HandleYChanged(object sender, EventArgs e)
        {
        }

        private void HandleYKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void HandleWidthChanged(object sender, EventArgs e)
        {
        }

        private void HandleWidthKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void HandleHeightChanged(object sender, EventArgs e)
        {
        }

        private void HandleHeightKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void HandlePickClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes position and size in one call, so all four values can be applied together.
        /// </summary>
        public void SetPreviewBounds(int x, int y, int width, int height)
        {
        }

        private void HandleResetClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Public counterpart of the reset button handler.
        /// </summary>
        public void ResetDefaults()
        {
        }

        private void UpdateControls()
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        private void InitializeColorPanels()
        {
        }

        private void InitializeTextBoxes()
        {
        }

        /// <summary>
        /// Set while settings are loaded so that change handlers can ignore programmatic updates.
        /// </summary>
        private bool isLoading;
        private int dragStartX;
        private int dragStartY;
        private bool isDragging;
        private bool isResizing;
        /// <summary>
        /// The size before a resize started. With keepAspectRatio it fixes the ratio: 640x480
        /// resized to a width of 320 gives a height of 240.
        /// </summary>
        private int originalWidth;
        private int originalHeight;
        private bool keepAspectRatio;
        private bool isInitialized;
        private System.ComponentModel.IContainer components;
        private Panel headerPanel;
        private Label titleLabel;
        public Label ValueLabel;
        private RadioButton fullScreenRadio;
        private RadioButton regionRadio;
        private Panel modePanel;
        private Label modeLabel;
        public RadioButton ScaleRadio;
        public RadioButton CropRadio;
        private ComboBox screenComboBox;
        private NumericUpDown frameRateUpDown;
        private Label frameRateLabel;
        private Label intervalLabel;
        private NumericUpDown intervalUpDown;
        private GroupBox sourceGroupBox;
        private Label sourceLabel;
        private GroupBox outputGroupBox;
        private Label outputLabel;
        private Label hintLabel;
        private Button pickButton;
        public Panel PreviewHost;
        private Panel footerPanel;
        private Label statusLabel;
        private Button okButton;
        private Button cancelButton;
        private Label sizeLabel;
        private GroupBox regionGroupBox;
        private Label xLabel;
        private Label yLabel;
        private NumericUpDown xUpDown;
        private NumericUpDown yUpDown;
        private Label widthLabel;
        private Label heightLabel;
        private NumericUpDown widthUpDown;
        private NumericUpDown heightUpDown;
        private CheckBox topMostCheckBox;
        private CheckBox followMouseCheckBox;
        private Button resetButton;
        private AxControlsLib.RGBWAdjustPanel sourceColorPanel;
        private AxControlsLib.RGBWAdjustPanel outputColorPanel;
        private AxControlsLib.IntTextBox widthTextBox;
        private AxControlsLib.IntTextBox heightTextBox;
    }
}
