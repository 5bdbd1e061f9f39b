/*
 * A dialog that sets up what to capture and how to output it: which screen, full screen or a
 * region, the frame rate, the region's position and size, and the output size with scale or crop.
 * It keeps a shared overlay window in step both ways. The numeric fields move and resize the
 * overlay, and drags on the overlay come back through ResizeRequested into HandleOverlayResize.
 * isLoading silences the change handlers while code fills fields. isInitialized, set only in
 * HandleLoad, keeps constructor-time changes away from the overlay and the preview. The preview is
 * captured live through the shared GdiHelper, and values are loaded from and saved to the shared
 * settings dictionary as strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WindowEvents;

namespace OptionsUi
{
    public class OptionsForm : Form
    {
        public bool IsCapturing;
        public long ElapsedTicks;
        /// <summary>
        /// Becomes true when the region is moved, resized or dragged on the overlay. LoadSettings,
        /// SaveSettings and the end of HandleLoad clear it.
        /// </summary>
        public bool IsDirty;

        /// <summary>
        /// NoInlining keeps this method as its own call frame. The output size becomes the region's
        /// size times value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyScaleFactor(float value)
        {
            // Uses the region size from the updowns, not the current output size. For a 640x480
            // region and value 0.5 the output becomes 320x240, and the label shows "0.5" because
            // "0.##" keeps at most two decimals, so 1.333 shows as "1.33".
            this.widthTextBox.Value = (int)Math.Round((float)this.widthUpDown.Value * value);
            this.heightTextBox.Value = (int)Math.Round((float)this.heightUpDown.Value * value);
            this.ValueLabel.Text = value.ToString("0.##");
        }

        /// <summary>
        /// The dialog for a region of width by height, itself resizable or not.
        /// </summary>
        public OptionsForm(int width, int height, bool resizable = false)
        {
            // InitializeTextBoxes must run before the size assignments below. It raises the
            // updowns' Maximum to the virtual screen, and a NumericUpDown throws
            // ArgumentOutOfRangeException for a Value above Maximum. The handlers these
            // assignments trigger only record originalWidth and originalHeight, because
            // isInitialized is still false.
            this.InitializeComponent();
            this.InitializeColorPanels();
            this.InitializeTextBoxes();
            this.widthUpDown.Value = this.originalWidth = width;
            this.heightUpDown.Value = this.originalHeight = height;
            this.FormBorderStyle = resizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
        }

        /// <summary>
        /// The overlay takes the saved region, position and size, and is followed from then on.
        /// </summary>
        private void HandleLoad(object sender, EventArgs e)
        {
            // Runs before isInitialized is set, so the field changes it causes do not move or
            // resize the overlay.
            this.LoadSettings();
            OverlayUi.OverlayForm overlay = Startup.Configuration.AppSettings.OverlayForm;
            // OnClosing removes this subscription, so a closed dialog no longer receives overlay
            // drags.
            overlay.ResizeRequested += this.HandleOverlayResize;
            // SetPosition does not notify, so this move does not echo back into
            // HandleOverlayResize. A saved position that would put the area off the screen is
            // ignored, and the overlay stays where it was.
            overlay.SetPosition((int)this.xUpDown.Value, (int)this.yUpDown.Value);
            this.isInitialized = true;
            // Sizes the overlay to the loaded fields and draws the first preview. It also marks
            // the dialog dirty, which the next lines undo because the user has changed nothing.
            this.ResizeOverlay();
            this.UpdateControls();
            this.IsDirty = false;
        }

        private void HandleOverlayResize(object sender, SizeChangedEventArgs e)
        {
            // isLoading stops the four assignments from running the aspect-ratio logic or pushing
            // the values back into the overlay, which would loop.
            this.isLoading = true;
            this.xUpDown.Value = e.Location.X;
            this.yUpDown.Value = e.Location.Y;
            this.widthUpDown.Value = e.Width;
            this.heightUpDown.Value = e.Height;
            // The dragged size becomes the base ratio for later typed width or height changes.
            this.originalWidth = e.Width;
            this.originalHeight = e.Height;
            this.isLoading = false;
            this.IsDirty = true;
            this.RefreshPreview();
        }

        /// <summary>
        /// Escape leaves picking a region.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && this.isDragging)
            {
                this.isDragging = false;
                // Leaving picking mode first lets RefreshPreview replace the full-screen picture
                // with the region preview again.
                this.RefreshPreview();
            }
        }

        private void HandleKeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// While picking, a press on the preview (which shows the whole screen) starts the region.
        /// </summary>
        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            if (!this.isDragging || e.Button != MouseButtons.Left)
                return;
            // Stored in PreviewHost client pixels. HandleMouseUp scales them to screen pixels.
            this.dragStartX = e.X;
            this.dragStartY = e.Y;
        }

        /// <summary>
        /// The region picked on the preview, scaled back to the screen, becomes the region.
        /// </summary>
        private void HandleMouseUp(object sender, MouseEventArgs e)
        {
            if (!this.isDragging || e.Button != MouseButtons.Left)
                return;
            this.isDragging = false;
            NativeGdi.GdiHelper gdi = Startup.Configuration.AppSettings.GdiHelper;
            // The preview shows the whole screen resized to the panel's client area, so one
            // preview pixel stands for scaleX by scaleY screen pixels. With a 1920x1080 screen and
            // a 284x94 client area, these are about 6.76 and 11.49.
            float scaleX = (float)gdi.ScreenWidth / this.PreviewHost.ClientSize.Width;
            float scaleY = (float)gdi.ScreenHeight / this.PreviewHost.ClientSize.Height;
            // Min and max normalise a drag made in any direction. Dragging from (110, 60) to (10,
            // 10) gives the same 100x50 rectangle at (10, 10).
            Rectangle picked = Rectangle.FromLTRB(Math.Min(this.dragStartX, e.X), Math.Min(this.dragStartY, e.Y), Math.Max(this.dragStartX, e.X), Math.Max(this.dragStartY, e.Y));
            // Continuing the example, the region becomes x 67, y 114, 676 by 574. Math.Max keeps a
            // click without movement at 1x1, matching the updowns' minimum of 1.
            this.SetPreviewBounds((int)(picked.X * scaleX), (int)(picked.Y * scaleY), Math.Max(1, (int)(picked.Width * scaleX)), Math.Max(1, (int)(picked.Height * scaleY)));
        }

        private void HandleModeChanged(object sender, EventArgs e)
        {
            // Enables the region fields only in region mode, shows or hides the overlay to match,
            // and recaptures the preview for the new mode.
            this.UpdateControls();
            this.RefreshPreview();
        }

        /// <summary>
        /// Scaling keeps the region's aspect ratio when its size is typed; cropping does not.
        /// </summary>
        private void HandleScaleChanged(object sender, EventArgs e)
        {
            // Switching modes raises CheckedChanged on both radios, and each handler arrives at
            // the same value. The flag only affects how typed width and height changes follow each
            // other.
            this.keepAspectRatio = this.ScaleRadio.Checked;
            this.RefreshPreview();
        }

        private void HandleCropChanged(object sender, EventArgs e)
        {
            this.keepAspectRatio = !this.CropRadio.Checked;
            this.RefreshPreview();
        }

        /// <summary>
        /// Public, so it can be called from outside the dialog's own events. The preview shows the
        /// grabbed region at the output size: scaled to it, or cropped to it from the region's
        /// top-left corner.
        /// </summary>
        public void RefreshPreview()
        {
            // Skipped before HandleLoad and while picking, so the full-screen picking picture is
            // not overwritten.
            if (!this.isInitialized || this.isDragging)
                return;
            NativeGdi.GdiHelper gdi = Startup.Configuration.AppSettings.GdiHelper;
            int x = (int)this.xUpDown.Value, y = (int)this.yUpDown.Value;
            // The right and bottom edges are passed as x plus width and y plus height, which
            // CaptureRegion treats as exclusive. With full screen checked, the coordinates are
            // ignored.
            using (Bitmap region = gdi.CaptureRegion(this.fullScreenRadio.Checked, x, y, x + (int)this.widthUpDown.Value, y + (int)this.heightUpDown.Value))
            {
                // Scale stretches the region to the output size. Crop keeps the top-left part no
                // larger than either size. A 640x480 region with output 320x400 crops 320x400, and
                // with output 800x600 it keeps the whole 640x480.
                Bitmap output = this.ScaleRadio.Checked
                    ? NativeGdi.GdiHelper.ResizeBitmap(region, this.widthTextBox.Value, this.heightTextBox.Value)
                    : NativeGdi.GdiHelper.CropBitmap(region, 0, 0, Math.Min(region.Width, this.widthTextBox.Value), Math.Min(region.Height, this.heightTextBox.Value));
                // The region bitmap is disposed when this block ends, while the output bitmap
                // passes to the panel, which owns it from here.
                this.ShowPreview(output);
            }
            // Reports the size of the image the panel now holds, which in crop mode can be smaller
            // than the output fields.
            this.sizeLabel.Text = this.PreviewHost.BackgroundImage.Width + " x " + this.PreviewHost.BackgroundImage.Height;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            OverlayUi.OverlayForm overlay = Startup.Configuration.AppSettings.OverlayForm;
            // The overlay is shared and outlives this dialog. It is unsubscribed and hidden here,
            // not disposed.
            overlay.ResizeRequested -= this.HandleOverlayResize;
            overlay.Hide();
        }

        private void HandleOkClick(object sender, EventArgs e)
        {
            // Only OK saves. Cancel leaves the stored settings alone, although the overlay has
            // already been moved or resized live.
            this.SaveSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The region is limited to the chosen screen.
        /// </summary>
        private void HandleScreenChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 is treated as the first screen. Bounds.Right and Bottom are
            // exclusive edges.
            Rectangle screen = Screen.AllScreens[Math.Max(0, this.screenComboBox.SelectedIndex)].Bounds;
            // Changing Minimum or Maximum clamps an out-of-range Value, which raises ValueChanged
            // and so can move or resize the overlay.
            this.xUpDown.Minimum = screen.Left;
            this.yUpDown.Minimum = screen.Top;
            this.xUpDown.Maximum = this.widthUpDown.Maximum = screen.Right;
            this.yUpDown.Maximum = this.heightUpDown.Maximum = screen.Bottom;
            this.RefreshPreview();
        }

        /// <summary>
        /// LoadSettings fills the controls, and the change handlers it triggers should not count as
        /// user edits. isLoading exists to tell those two cases apart. A value missing from the
        /// settings file leaves the default.
        /// </summary>
        public void LoadSettings()
        {
            // While set, HandleWidthChanged and HandleHeightChanged return at once and MoveOverlay
            // does nothing, so restored values neither follow the aspect ratio nor move the
            // overlay.
            this.isLoading = true;
            System.Collections.Generic.Dictionary<string, string> settings = LT13cD9St0EGyKr32rk.AppBootstrap.Settings;
            string value;
            if (settings.TryGetValue("CaptureScreen", out value))
                this.screenComboBox.SelectedIndex = Math.Min(int.Parse(value), this.screenComboBox.Items.Count - 1);
            if (settings.TryGetValue("CaptureX", out value))
                this.xUpDown.Value = int.Parse(value);
            if (settings.TryGetValue("CaptureY", out value))
                this.yUpDown.Value = int.Parse(value);
            if (settings.TryGetValue("CaptureWidth", out value))
                this.widthUpDown.Value = int.Parse(value);
            if (settings.TryGetValue("CaptureHeight", out value))
                this.heightUpDown.Value = int.Parse(value);
            if (settings.TryGetValue("CaptureFullScreen", out value))
                this.fullScreenRadio.Checked = !(this.regionRadio.Checked = value != "1");
            if (settings.TryGetValue("CaptureScale", out value))
                this.CropRadio.Checked = !(this.ScaleRadio.Checked = value == "1");
            if (settings.TryGetValue("CaptureFrameRate", out value))
                this.frameRateUpDown.Value = int.Parse(value);
            if (settings.TryGetValue("OutputWidth", out value))
                this.widthTextBox.Value = int.Parse(value);
            if (settings.TryGetValue("OutputHeight", out value))
                this.heightTextBox.Value = int.Parse(value);
            if (settings.TryGetValue("CaptureTopMost", out value))
                this.topMostCheckBox.Checked = value == "1";
            if (settings.TryGetValue("CaptureFollowMouse", out value))
                this.followMouseCheckBox.Checked = value == "1";
            // Set directly because the radio handlers only run when a radio's state actually
            // changes.
            this.keepAspectRatio = this.ScaleRadio.Checked;
            this.isLoading = false;
            this.IsDirty = false;
        }

        /// <summary>
        /// Writes the dialog's values into the settings file.
        /// </summary>
        public void SaveSettings()
        {
            System.Collections.Generic.Dictionary<string, string> settings = LT13cD9St0EGyKr32rk.AppBootstrap.Settings;
            // Keys and encodings mirror LoadSettings: numbers as text, and flags as "1" or "0".
            settings["CaptureScreen"] = this.screenComboBox.SelectedIndex.ToString();
            settings["CaptureX"] = this.xUpDown.Value.ToString();
            settings["CaptureY"] = this.yUpDown.Value.ToString();
            settings["CaptureWidth"] = this.widthUpDown.Value.ToString();
            settings["CaptureHeight"] = this.heightUpDown.Value.ToString();
            settings["CaptureFullScreen"] = this.fullScreenRadio.Checked ? "1" : "0";
            settings["CaptureScale"] = this.ScaleRadio.Checked ? "1" : "0";
            settings["CaptureFrameRate"] = this.frameRateUpDown.Value.ToString();
            settings["OutputWidth"] = this.widthTextBox.Value.ToString();
            settings["OutputHeight"] = this.heightTextBox.Value.ToString();
            settings["CaptureTopMost"] = this.topMostCheckBox.Checked ? "1" : "0";
            settings["CaptureFollowMouse"] = this.followMouseCheckBox.Checked ? "1" : "0";
            // Persists the whole dictionary, including entries this dialog did not touch.
            LT13cD9St0EGyKr32rk.AppBootstrap.SaveSettings();
            this.IsDirty = false;
        }

        /// <summary>
        /// While picking, the region being picked is drawn on the preview.
        /// </summary>
        private void HandleMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.isDragging || e.Button != MouseButtons.Left)
                return;
            // Refresh repaints the panel and erases the previous rectangle. The red rectangle is
            // drawn straight onto the panel's surface, not into its image, so the next repaint
            // removes it.
            this.PreviewHost.Refresh();
            using (Graphics graphics = this.PreviewHost.CreateGraphics())
                graphics.DrawRectangle(Pens.Red, Rectangle.FromLTRB(Math.Min(this.dragStartX, e.X), Math.Min(this.dragStartY, e.Y), Math.Max(this.dragStartX, e.X), Math.Max(this.dragStartY, e.Y)));
        }

        /// <summary>
        /// The X, Y, Width and Height handlers each react to one numeric field. Guard against
        /// re-entry when one field's update changes another. A position that would put the region
        /// off the screen is refused: the field goes back to the overlay's position.
        /// </summary>
        private void HandleXChanged(object sender, EventArgs e)
        {
            // All guarding and validation happen in MoveOverlay.
            this.MoveOverlay();
        }

        private void HandleXKeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as a value change.
            if (e.KeyCode == Keys.Enter)
                this.HandleXChanged(sender, e);
        }

        private void HandleYChanged(object sender, EventArgs e)
        {
            this.MoveOverlay();
        }

        private void HandleYKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.HandleYChanged(sender, e);
        }

        /// <summary>
        /// With keepAspectRatio the height follows the width in the ratio of the size before the
        /// change: 640x480 to a width of 320 gives 240.
        /// </summary>
        private void HandleWidthChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
                return;
            // Checking originalWidth > 0 avoids dividing by zero before any size is recorded. The
            // rounding is decimal Math.Round to even: from 640x480, a width of 2 gives 1.5, which
            // rounds to 2.
            if (this.keepAspectRatio && this.originalWidth > 0)
            {
                // isLoading keeps the height assignment from running HandleHeightChanged, which
                // would apply the reverse ratio. The result is held between 1 and the height's
                // Maximum.
                this.isLoading = true;
                this.heightUpDown.Value = Math.Max(1, Math.Min(this.heightUpDown.Maximum, Math.Round(this.widthUpDown.Value * this.originalHeight / this.originalWidth)));
                this.isLoading = false;
            }
            // ResizeOverlay stores the new size as the ratio basis, so the ratio drifts with
            // rounding. From 640x480, a width of 333 gives 249.75, rounded to 250, and the next
            // change uses 333x250.
            this.ResizeOverlay();
        }

        private void HandleWidthKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.HandleWidthChanged(sender, e);
        }

        private void HandleHeightChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
                return;
            if (this.keepAspectRatio && this.originalHeight > 0)
            {
                this.isLoading = true;
                // Mirror of the width case: from 640x480, a height of 240 gives a width of 320.
                this.widthUpDown.Value = Math.Max(1, Math.Min(this.widthUpDown.Maximum, Math.Round(this.heightUpDown.Value * this.originalWidth / this.originalHeight)));
                this.isLoading = false;
            }
            this.ResizeOverlay();
        }

        private void HandleHeightKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.HandleHeightChanged(sender, e);
        }

        private void MoveOverlay()
        {
            if (this.isLoading || !this.isInitialized)
                return;
            OverlayUi.OverlayForm overlay = Startup.Configuration.AppSettings.OverlayForm;
            // notify is false so the move does not come back through HandleOverlayResize. It fails
            // when the area at the new corner would leave the virtual screen.
            if (!overlay.TryMoveTo((int)this.xUpDown.Value, (int)this.yUpDown.Value, false))
            {
                this.isLoading = true;
                // The refused value is replaced by the overlay's current area corner, its window
                // position plus the frame thickness, under isLoading so this assignment does not
                // call MoveOverlay again.
                this.xUpDown.Value = overlay.Left + overlay.OffsetX;
                this.yUpDown.Value = overlay.Top + overlay.OffsetY;
                this.isLoading = false;
            }
            // Set even when the move was refused and the fields were restored.
            this.IsDirty = true;
            this.RefreshPreview();
        }

        private void ResizeOverlay()
        {
            // Recorded before the isInitialized check, so changes during construction and
            // LoadSettings still set the ratio basis.
            this.originalWidth = (int)this.widthUpDown.Value;
            this.originalHeight = (int)this.heightUpDown.Value;
            if (!this.isInitialized)
                return;
            OverlayUi.OverlayForm overlay = Startup.Configuration.AppSettings.OverlayForm;
            // The overlay's client area is the region plus a frame on each side. A 640x480 region
            // with an 8-pixel offset gives 656x496. Bounds are not checked here, only in
            // MoveOverlay.
            overlay.ClientSize = new Size((int)this.widthUpDown.Value + 2 * overlay.OffsetX, (int)this.heightUpDown.Value + 2 * overlay.OffsetY);
            this.IsDirty = true;
            this.RefreshPreview();
        }

        /// <summary>
        /// Picking starts: the preview shows the whole screen, on which a region is dragged.
        /// </summary>
        private void HandlePickClick(object sender, EventArgs e)
        {
            // With AllScreen true the corner arguments are ignored, so this grabs the whole
            // primary screen.
            using (Bitmap screen = Startup.Configuration.AppSettings.GdiHelper.CaptureRegion(true, 0, 0, 0, 0))
            {
                // Sized to the panel's client area so that mouse positions on it map linearly to
                // screen pixels in HandleMouseUp.
                this.ShowPreview(NativeGdi.GdiHelper.ResizeBitmap(screen, this.PreviewHost.ClientSize.Width, this.PreviewHost.ClientSize.Height));
            }
            // Set after the picture is shown. From here RefreshPreview does nothing until MouseUp
            // or Escape clears the flag.
            this.isDragging = true;
        }

        /// <summary>
        /// The preview shows picture in place of the one it showed, which is released.
        /// </summary>
        private void ShowPreview(Image picture)
        {
            Image old = this.PreviewHost.BackgroundImage;
            // The old image is disposed only after it is replaced, so the panel never paints a
            // disposed image.
            this.PreviewHost.BackgroundImage = picture;
            if (old != null)
                old.Dispose();
        }

        public void SetPreviewBounds(int x, int y, int width, int height)
        {
            // The fields are filled silently, then the overlay is updated once. It is resized
            // before it is moved so that TryMoveTo's screen check uses the new size.
            this.isLoading = true;
            this.widthUpDown.Value = width;
            this.heightUpDown.Value = height;
            this.xUpDown.Value = x;
            this.yUpDown.Value = y;
            this.isLoading = false;
            // When region mode was not already selected, this raises CheckedChanged on the
            // full-screen radio, which shows the overlay through UpdateControls.
            this.regionRadio.Checked = true;
            this.ResizeOverlay();
            this.MoveOverlay();
        }

        private void HandleResetClick(object sender, EventArgs e)
        {
            this.ResetDefaults();
        }

        /// <summary>
        /// Public counterpart of the reset button handler: the region moves to the screen's
        /// top-left corner with its size kept, scaled to the display's size.
        /// </summary>
        public void ResetDefaults()
        {
            // Also restores the output size to its default through InitializeTextBoxes and sets
            // the position to 0, 0 with the current originalWidth and originalHeight.
            this.ScaleRadio.Checked = true;
            this.InitializeTextBoxes();
            this.SetPreviewBounds(0, 0, this.originalWidth, this.originalHeight);
        }

        /// <summary>
        /// The region fields count only for a region; the interval follows the frame rate.
        /// </summary>
        private void UpdateControls()
        {
            this.regionGroupBox.Enabled = this.regionRadio.Checked;
            // The interval is 1000 ms divided by the frame rate: 30 fps gives 33, and 60 gives
            // 16.67, rounded to 17. The frame rate's minimum of 1 rules out division by zero and
            // gives 1000, the interval's maximum.
            this.intervalUpDown.Value = Math.Round(1000m / this.frameRateUpDown.Value);
            if (this.isInitialized)
            {
                OverlayUi.OverlayForm overlay = Startup.Configuration.AppSettings.OverlayForm;
                overlay.TopMost = this.topMostCheckBox.Checked;
                // The overlay is visible only in region mode and only while this dialog is
                // visible.
                overlay.Visible = this.regionRadio.Checked && this.Visible;
            }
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
        /// The screen list's SelectedIndex is set before its handler is attached, so
        /// HandleScreenChanged does not run during construction. regionRadio has no handler of its
        /// own. A switch between the two source radios still reaches HandleModeChanged through
        /// fullScreenRadio, which changes state too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerPanel = new Panel();
            this.titleLabel = new Label();
            this.ValueLabel = new Label();
            this.sourceGroupBox = new GroupBox();
            this.sourceLabel = new Label();
            this.screenComboBox = new ComboBox();
            this.fullScreenRadio = new RadioButton();
            this.regionRadio = new RadioButton();
            this.frameRateLabel = new Label();
            this.frameRateUpDown = new NumericUpDown();
            this.intervalLabel = new Label();
            this.intervalUpDown = new NumericUpDown();
            this.regionGroupBox = new GroupBox();
            this.xLabel = new Label();
            this.xUpDown = new NumericUpDown();
            this.yLabel = new Label();
            this.yUpDown = new NumericUpDown();
            this.widthLabel = new Label();
            this.widthUpDown = new NumericUpDown();
            this.heightLabel = new Label();
            this.heightUpDown = new NumericUpDown();
            this.pickButton = new Button();
            this.resetButton = new Button();
            this.topMostCheckBox = new CheckBox();
            this.followMouseCheckBox = new CheckBox();
            this.outputGroupBox = new GroupBox();
            this.outputLabel = new Label();
            this.widthTextBox = new AxControlsLib.IntTextBox();
            this.heightTextBox = new AxControlsLib.IntTextBox();
            this.modePanel = new Panel();
            this.modeLabel = new Label();
            this.ScaleRadio = new RadioButton();
            this.CropRadio = new RadioButton();
            this.sourceColorPanel = new AxControlsLib.RGBWAdjustPanel();
            this.outputColorPanel = new AxControlsLib.RGBWAdjustPanel();
            this.hintLabel = new Label();
            this.PreviewHost = new Panel();
            this.sizeLabel = new Label();
            this.footerPanel = new Panel();
            this.statusLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // headerPanel: the title and the scale factor
            // 
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.ValueLabel);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Size = new Size(600, 24);
            this.titleLabel.Location = new Point(8, 4);
            this.titleLabel.AutoSize = true;
            this.ValueLabel.Location = new Point(520, 4);
            this.ValueLabel.AutoSize = true;
            // 
            // sourceGroupBox: the screen, full screen or region, frame rate and interval
            // 
            this.sourceGroupBox.Controls.AddRange(new Control[] { this.sourceLabel, this.screenComboBox, this.fullScreenRadio, this.regionRadio, this.frameRateLabel, this.frameRateUpDown, this.intervalLabel, this.intervalUpDown });
            this.sourceGroupBox.Location = new Point(8, 28);
            this.sourceGroupBox.Size = new Size(290, 110);
            this.sourceGroupBox.Text = "Source";
            this.sourceLabel.Location = new Point(8, 20);
            this.sourceLabel.AutoSize = true;
            this.screenComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (Screen screen in Screen.AllScreens)
                this.screenComboBox.Items.Add(screen.Bounds.Width + " x " + screen.Bounds.Height);
            this.screenComboBox.SelectedIndex = 0;
            this.screenComboBox.Location = new Point(60, 18);
            this.screenComboBox.Name = "screenComboBox";
            this.screenComboBox.Size = new Size(220, 20);
            this.screenComboBox.SelectedIndexChanged += new EventHandler(this.HandleScreenChanged);
            this.fullScreenRadio.Location = new Point(8, 46);
            this.fullScreenRadio.Name = "fullScreenRadio";
            this.fullScreenRadio.Text = "Full screen";
            this.fullScreenRadio.CheckedChanged += new EventHandler(this.HandleModeChanged);
            this.regionRadio.Checked = true;
            this.regionRadio.Location = new Point(140, 46);
            this.regionRadio.Name = "regionRadio";
            this.regionRadio.Text = "Region";
            this.frameRateLabel.Location = new Point(8, 80);
            this.frameRateLabel.Size = new Size(40, 16);
            this.frameRateLabel.Text = "fps";
            this.frameRateUpDown.Location = new Point(50, 78);
            this.frameRateUpDown.Maximum = 60;
            this.frameRateUpDown.Minimum = 1;
            this.frameRateUpDown.Name = "frameRateUpDown";
            this.frameRateUpDown.Size = new Size(60, 20);
            this.frameRateUpDown.ValueChanged += (sender, e) => this.UpdateControls();
            this.intervalLabel.Location = new Point(140, 80);
            this.intervalLabel.Size = new Size(40, 16);
            this.intervalLabel.Text = "ms";
            this.intervalUpDown.Location = new Point(182, 78);
            this.intervalUpDown.Maximum = 1000;
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.ReadOnly = true;
            this.intervalUpDown.Size = new Size(60, 20);
            // 
            // regionGroupBox: x, y, width and height, picking, reset, top-most and follow-mouse
            // 
            this.regionGroupBox.Controls.AddRange(new Control[] { this.xLabel, this.xUpDown, this.yLabel, this.yUpDown, this.widthLabel, this.widthUpDown, this.heightLabel, this.heightUpDown, this.pickButton, this.resetButton, this.topMostCheckBox, this.followMouseCheckBox });
            this.regionGroupBox.Location = new Point(8, 142);
            this.regionGroupBox.Size = new Size(290, 140);
            this.regionGroupBox.Text = "Region";
            this.xLabel.Location = new Point(8, 22);
            this.xLabel.Size = new Size(16, 16);
            this.xLabel.Text = "X";
            this.xUpDown.Location = new Point(26, 20);
            this.xUpDown.Name = "xUpDown";
            this.xUpDown.Size = new Size(90, 20);
            this.xUpDown.ValueChanged += new EventHandler(this.HandleXChanged);
            this.xUpDown.KeyDown += new KeyEventHandler(this.HandleXKeyDown);
            this.yLabel.Location = new Point(140, 22);
            this.yLabel.Size = new Size(16, 16);
            this.yLabel.Text = "Y";
            this.yUpDown.Location = new Point(158, 20);
            this.yUpDown.Name = "yUpDown";
            this.yUpDown.Size = new Size(90, 20);
            this.yUpDown.ValueChanged += new EventHandler(this.HandleYChanged);
            this.yUpDown.KeyDown += new KeyEventHandler(this.HandleYKeyDown);
            this.widthLabel.Location = new Point(8, 50);
            this.widthLabel.Size = new Size(16, 16);
            this.widthLabel.Text = "W";
            this.widthUpDown.Location = new Point(26, 48);
            this.widthUpDown.Minimum = 1;
            this.widthUpDown.Name = "widthUpDown";
            this.widthUpDown.Size = new Size(90, 20);
            this.widthUpDown.ValueChanged += new EventHandler(this.HandleWidthChanged);
            this.widthUpDown.KeyDown += new KeyEventHandler(this.HandleWidthKeyDown);
            this.heightLabel.Location = new Point(140, 50);
            this.heightLabel.Size = new Size(16, 16);
            this.heightLabel.Text = "H";
            this.heightUpDown.Location = new Point(158, 48);
            this.heightUpDown.Minimum = 1;
            this.heightUpDown.Name = "heightUpDown";
            this.heightUpDown.Size = new Size(90, 20);
            this.heightUpDown.ValueChanged += new EventHandler(this.HandleHeightChanged);
            this.heightUpDown.KeyDown += new KeyEventHandler(this.HandleHeightKeyDown);
            this.pickButton.Location = new Point(8, 78);
            this.pickButton.Name = "pickButton";
            this.pickButton.Text = "Pick";
            this.pickButton.Click += new EventHandler(this.HandlePickClick);
            this.resetButton.Location = new Point(90, 78);
            this.resetButton.Name = "resetButton";
            this.resetButton.Text = "Reset";
            this.resetButton.Click += new EventHandler(this.HandleResetClick);
            this.topMostCheckBox.Checked = true;
            this.topMostCheckBox.Location = new Point(8, 108);
            this.topMostCheckBox.Name = "topMostCheckBox";
            this.topMostCheckBox.Text = "Top most";
            this.topMostCheckBox.CheckedChanged += (sender, e) => this.UpdateControls();
            this.followMouseCheckBox.Location = new Point(140, 108);
            this.followMouseCheckBox.Name = "followMouseCheckBox";
            this.followMouseCheckBox.Text = "Follow mouse";
            // 
            // outputGroupBox: the output size, scale or crop, and the colour panels
            // 
            this.outputGroupBox.Controls.AddRange(new Control[] { this.outputLabel, this.widthTextBox, this.heightTextBox, this.modePanel, this.sourceColorPanel, this.outputColorPanel });
            this.outputGroupBox.Location = new Point(306, 28);
            this.outputGroupBox.Size = new Size(286, 150);
            this.outputGroupBox.Text = "Output";
            this.outputLabel.Location = new Point(8, 22);
            this.outputLabel.AutoSize = true;
            this.widthTextBox.Location = new Point(60, 20);
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.Size = new Size(60, 20);
            this.widthTextBox.TextChanged += (sender, e) => this.RefreshPreview();
            this.heightTextBox.Location = new Point(130, 20);
            this.heightTextBox.Name = "heightTextBox";
            this.heightTextBox.Size = new Size(60, 20);
            this.heightTextBox.TextChanged += (sender, e) => this.RefreshPreview();
            this.modePanel.Controls.AddRange(new Control[] { this.modeLabel, this.ScaleRadio, this.CropRadio });
            this.modePanel.Location = new Point(8, 44);
            this.modePanel.Size = new Size(270, 26);
            this.modeLabel.Location = new Point(0, 4);
            this.modeLabel.AutoSize = true;
            this.ScaleRadio.Checked = true;
            this.ScaleRadio.Location = new Point(40, 0);
            this.ScaleRadio.Name = "ScaleRadio";
            this.ScaleRadio.Text = "Scale";
            this.ScaleRadio.CheckedChanged += new EventHandler(this.HandleScaleChanged);
            this.CropRadio.Location = new Point(150, 0);
            this.CropRadio.Name = "CropRadio";
            this.CropRadio.Text = "Crop";
            this.CropRadio.CheckedChanged += new EventHandler(this.HandleCropChanged);
            this.sourceColorPanel.Location = new Point(8, 74);
            this.sourceColorPanel.Name = "sourceColorPanel";
            this.outputColorPanel.Location = new Point(8, 110);
            this.outputColorPanel.Name = "outputColorPanel";
            // 
            // hintLabel, PreviewHost and sizeLabel: the preview of the grabbed region
            // 
            this.hintLabel.Location = new Point(306, 182);
            this.hintLabel.AutoSize = true;
            this.PreviewHost.BackgroundImageLayout = ImageLayout.Zoom;
            this.PreviewHost.BorderStyle = BorderStyle.FixedSingle;
            this.PreviewHost.Location = new Point(306, 186);
            this.PreviewHost.Name = "PreviewHost";
            this.PreviewHost.Size = new Size(286, 96);
            this.PreviewHost.MouseDown += new MouseEventHandler(this.HandleMouseDown);
            this.PreviewHost.MouseMove += new MouseEventHandler(this.HandleMouseMove);
            this.PreviewHost.MouseUp += new MouseEventHandler(this.HandleMouseUp);
            this.sizeLabel.Location = new Point(306, 286);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.AutoSize = true;
            // 
            // footerPanel: status, OK and Cancel
            // 
            this.footerPanel.Controls.AddRange(new Control[] { this.statusLabel, this.okButton, this.cancelButton });
            this.footerPanel.Dock = DockStyle.Bottom;
            this.footerPanel.Size = new Size(600, 32);
            this.statusLabel.Location = new Point(8, 8);
            this.statusLabel.AutoSize = true;
            this.okButton.Location = new Point(432, 4);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.HandleOkClick);
            this.cancelButton.Location = new Point(514, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.HandleCancelClick);
            // 
            // OptionsForm2
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(600, 340);
            this.Controls.AddRange(new Control[] { this.headerPanel, this.sourceGroupBox, this.regionGroupBox, this.outputGroupBox, this.hintLabel, this.PreviewHost, this.sizeLabel, this.footerPanel });
            this.KeyPreview = true;
            this.Name = "OptionsForm2";
            this.Text = "OptionsForm2";
            this.Load += new EventHandler(this.HandleLoad);
            this.KeyDown += new KeyEventHandler(this.HandleKeyDown);
            this.KeyUp += new KeyEventHandler(this.HandleKeyUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The colour panels start at their full range.
        /// </summary>
        private void InitializeColorPanels()
        {
            this.sourceColorPanel.GainForceDominantESB = this.outputColorPanel.GainForceDominantESB = 255;
        }

        /// <summary>
        /// The output size is the LED display's, and the region fields reach across the screen.
        /// </summary>
        private void InitializeTextBoxes()
        {
            // The default output size comes from PacketSender's Width and High.
            this.widthTextBox.Value = LT13cD9St0EGyKr32rk.AppBootstrap.PacketSender.Width;
            this.heightTextBox.Value = LT13cD9St0EGyKr32rk.AppBootstrap.PacketSender.High;
            // VirtualScreen spans all monitors. Its Right and Bottom serve as the upper limit for
            // both the position and the size fields.
            Rectangle screen = SystemInformation.VirtualScreen;
            this.xUpDown.Maximum = this.widthUpDown.Maximum = screen.Right;
            this.yUpDown.Maximum = this.heightUpDown.Maximum = screen.Bottom;
        }

        /// <summary>
        /// True while code, not the user, is writing fields. Change handlers test it to avoid
        /// feedback loops with each other and with the overlay.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Preview-pixel coordinates of the mouse press that starts a picked rectangle.
        /// </summary>
        private int dragStartX;
        private int dragStartY;
        /// <summary>
        /// Picking mode: set by the Pick button, and cleared by the releasing click or Escape.
        /// </summary>
        private bool isDragging;
        private bool isResizing;
        /// <summary>
        /// Base sizes for the aspect-ratio rule. ResizeOverlay and HandleOverlayResize update them.
        /// </summary>
        private int originalWidth;
        private int originalHeight;
        /// <summary>
        /// True in scale mode. Typed width and height changes then follow each other.
        /// </summary>
        private bool keepAspectRatio;
        /// <summary>
        /// False until HandleLoad has restored settings. Until then the overlay and the preview are
        /// left alone.
        /// </summary>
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
        /// <summary>
        /// The output width and height, separate from the region size held in the updowns.
        /// </summary>
        private AxControlsLib.IntTextBox widthTextBox;
        private AxControlsLib.IntTextBox heightTextBox;
    }
}
