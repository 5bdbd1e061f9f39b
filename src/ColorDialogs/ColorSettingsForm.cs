/*
 * Lets the user edit a Channel4ColorModel passed in by the caller. A change in either adjust panel
 * or in the gamma control fires a ValueChanged handler, and each handler calls UpdateColorModel,
 * which writes the current panel values into the stored model. The Apply and OK buttons then raise
 * ColorChanged so the owner can act on the model. OK also closes the form.
 */
using System;
using System.Windows.Forms;
using AxPlaylistModel.Tools;

namespace ColorDialogs
{
    public partial class ColorSettingsForm : Form
    {
        /// <summary>
        /// The model given to the constructor; UpdateColorModel writes its brightness and gamma
        /// fields.
        /// </summary>
        Channel4ColorModel colorModel;
        bool dualSwitch;
        /// <summary>
        /// This is a public delegate field, not an event, so outside code can assign it, which
        /// replaces every earlier handler, or invoke it directly. The buttons invoke it only when
        /// it is non-null.
        /// </summary>
        public EventHandler<EventArgs> ColorChanged;

        public int RGamma { get; set; }
        public int GGamma { get; set; }
        public int BGamma { get; set; }
        public int WGamma { get; set; }
        public int RBrightness { get; set; }
        public int GBrightness { get; set; }
        public int BBrightness { get; set; }
        public int WBrightness { get; set; }

        /// <summary>
        /// InitializeComponent runs first, so the panels exist and their handlers are wired before
        /// the model and flag are stored.
        /// </summary>
        public ColorSettingsForm(bool dualSwitch, Channel4ColorModel colorModel)
        {
            InitializeComponent();
            this.colorModel = colorModel;
            this.dualSwitch = dualSwitch;
        }

        /// <summary>
        /// Each handler recomputes the whole model rather than only the changed value, so the model
        /// matches both panels after any change.
        /// </summary>
        void Gamma_ValueChanged(object sender, EventArgs e)
        {
            UpdateColorModel();
        }

        private void GreenBrightness_ValueChanged(object sender, EventArgs e)
        {
            UpdateColorModel();
        }

        private void RedBrightness_ValueChanged(object sender, EventArgs e)
        {
            UpdateColorModel();
        }

        private void UpdateColorModel()
        {
            // Each brightness is the sum of the same-named value from both panels; for example,
            // cqp values 40 and 60 give RBrightness 100.
            colorModel.RBrightness = brightChannel2ColorGreen.cqp + brightChannel1ColorRed.cqp;
            colorModel.GBrightness = brightChannel1ColorRed.pdx + brightChannel2ColorGreen.pdx;
            colorModel.BBrightness = brightChannel1ColorRed.TLU + brightChannel2ColorGreen.TLU;
            colorModel.WBrightness = brightChannel1ColorRed.hPA + brightChannel2ColorGreen.hPA;

            // The gamma fields take a single panel's value each, with no summing.
            colorModel.RGamma = brightChannel1ColorRed.cqp;
            colorModel.GGamma = brightChannel2ColorGreen.pdx;
        }

        private void ResetPanels()
        {
            brightChannel1ColorRed.aq0PFXAQdy();
            brightChannel2ColorGreen.aq0PFXAQdy();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Apply leaves the dialog open, so the listener can be run again after further edits.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            ColorChanged?.Invoke(this, EventArgs.Empty);

        }

        /// <summary>
        /// ColorChanged is raised before Close, so listeners run while the form and its panels
        /// still exist.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            ColorChanged?.Invoke(this, EventArgs.Empty);
            this.Close();
        }
    }
}
