using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Management;

using SWPlayerTools;
using System.Timers;
using SW;


namespace Startup.Configuration

{
    /// <summary>
    /// All fields start at type initialization, in textual order. The path fields below depend on
    /// that order, so InstallDirectory must stay above the fields built from it.
    /// </summary>
    public static class AppSettings
    {
        public static NetworkCapture.PacketCapture PrimaryAnimationFormat;
        public static NetworkCapture.PacketCapture SecondaryAnimationFormat;
        /// <summary>
        /// 10,000,000 bytes, a decimal limit of about 9.5 MiB rather than a power of two.
        /// </summary>
        public static int MaxBufferSize = 10000000;
        /// <summary>
        /// This is read once when the class is first touched. Later changes to the display layout
        /// or resolution are not picked up.
        /// </summary>
        public static Rectangle ScreenWorkingArea = Screen.PrimaryScreen.WorkingArea;
        /// <summary>
        /// Seeded from the clock's ticks cast to int, which keeps only the low 32 bits. Two first
        /// uses within the same tick get the same sequence.
        /// </summary>
        public static Random RandomGenerator = new Random((int)DateTime.Now.Ticks);

        public static bool IsDebugMode;
        public static bool IsInstalled = false;

        public static PlayerShell.MainForm ShellForm;
        public static OverlayUi.OverlayForm OverlayForm;
        public static OverlayUi.OverlayForm SecondOverlayForm;
        public static TextEffects.TextEffectForm TextEffectForm;
        public static Forms.Settings2.MainForm SettingsMainForm;
        public static OptionsUi.OptionsForm OptionsForm;
        public static Configurator.ConfiguratorForm ConfiguratorForm;
        public static AudioAnimation.Picker.AnimationPickerForm AnimationPickerForm;
        public static AnimationExportUi.AnimationExportForm AnimationExportForm;
        public static FileSelectUi.FileSelectForm FileSelectForm;
        public static Forms.Configuration.SettingsForm SettingsForm;
        public static App.Calibration.ColorCalibrationForm ColorCalibrationForm;
        public static LogViewerUi.LogForm LogForm;
        public static ColorUi.ColorPickerForm ColorPickerForm;
        public static AnimationPlayerUi.PlaybackForm PlaybackForm;
        public static ColorSetupApp.ColorSetupForm ColorSetupForm;
        public static LEDPlayer.Playlists.PlaylistForm PlaylistForm;
        public static ScreenCapture2.ScreenCaptureForm ScreenCaptureForm;
        public static TileLayout.MainForm TileLayoutForm;
        public static LEDPlayer.Dialogs.RangeInputForm RangeInputForm;
        public static GupYm4kcL2AWmQ62ZdL.CaptureForm CaptureForm;
        public static DateRanges.DateRangeForm DateRangeForm;
        public static PuzzleBoard.PuzzleForm PuzzleForm;
        public static Prompts.ConfirmPrompt ConfirmPrompt;
        public static ConfirmReset.ConfirmResetForm ConfirmResetForm;
        public static Views.Progress.ProgressForm ProgressForm;
        public static PlayerUI.PlayerForm PlayerForm;
        public static Views.Playlist.PlaylistForm PlaylistViewForm;
        public static Views.Panels.PanelEditorForm PanelEditorForm;
        public static PlaybackSettingsUi.PlaybackSettingsForm PlaybackSettingsForm;
        public static App.Views.MainForm MainForm;
        public static Views.FileBrowser.FileBrowserForm FileBrowserForm;
        public static Launcher.AppHost AppHost;
        internal static Rendering2.Renderer Renderer;
        public static Cryptography2.BlockCipher Cipher;
        public static NativeGdi.GdiHelper GdiHelper;
        public static Boards.GameBoard GameBoard;
        public static Puzzles.PuzzleGrid PuzzleGrid;

        /// <summary>
        /// This is plain concatenation, not Path.Combine. Any separator has to come from the
        /// returned string itself.
        /// </summary>
        public static string InstallDirectory = Application.StartupPath + Bootstrap2.RuntimeBootstrap.GetString(586);
        /// <summary>
        /// Appends a suffix to InstallDirectory. This needs InstallDirectory to be initialized
        /// first, so it must stay below it.
        /// </summary>
        public static string InstallDirectoryBinPath = InstallDirectory + Bootstrap2.RuntimeBootstrap.GetString(102754);
        /// <summary>
        /// Path.Combine inserts a separator only when InstallDirectory does not already end with
        /// one.
        /// </summary>
        public static string ConfigFilePath = Path.Combine(InstallDirectory, Bootstrap2.RuntimeBootstrap.GetString(102766));
        public static string DataFilePath = Path.Combine(InstallDirectory, Bootstrap2.RuntimeBootstrap.GetString(102794));
        public static string StartupKeyName = Bootstrap2.RuntimeBootstrap.GetString(102820);
        /// <summary>
        /// This resolves the current user's Startup folder at type initialization. It is not the
        /// all-users folder.
        /// </summary>
        public static string StartupFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
        /// <summary>
        /// This is the running executable's file name without its directory or extension.
        /// </summary>
        public static string ExecutableName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        private static string buildStamp = "";
        public static string pendingToken = "";

        /// <summary>
        /// Eight dimensions of size 2 give 2^8 = 256 cells, one per combination of eight binary
        /// indices.
        /// </summary>
        public static byte[,,,,,,,] CodeTable8D = new byte[2, 2, 2, 2, 2, 2, 2, 2];
        /// <summary>
        /// Each of these tables has 256 entries, so any byte value 0..255 indexes it directly.
        /// </summary>
        public static byte[] ByteTableOne = new byte[256];
        public static byte[] ByteTableTwo = new byte[256];
        public static byte[] ByteTableThree = new byte[256];
        public static byte[] ByteTableFour = new byte[256];
        public static byte[] ByteTableFive = new byte[256];
        public static byte[] ByteTableSix = new byte[256];
        public static byte[] ByteTableSeven = new byte[256];
        public static byte[] ByteTableEight = new byte[256];
        /// <summary>
        /// 257 rows give indices 0..256, one more than the byte range.
        /// </summary>
        public static byte[,] ByteGrid = new byte[257, 4];
        /// <summary>
        /// 6 x 6 x 6 = 216 cells, with each index in 0..5.
        /// </summary>
        public static byte[,,] ByteCube = new byte[6, 6, 6];

        public static rlDv8cwZjOPGbTL41op.SharedService SharedService;
        private static int frameSpeed;
        public static int SelectedIndex;
        public static bool IsBusy;

        /// <summary>
        /// These default to 100 in a byte, whose range is 0..255.
        /// </summary>
        public static byte DefaultQualityA = 100;
        public static byte DefaultQualityB = 100;
        public static byte DefaultQualityC = 100;
        public static byte DefaultQualityD = 100;
        public static byte DefaultOffset = 0;
        /// <summary>
        /// These default to 20, also stored as bytes.
        /// </summary>
        public static byte DefaultStepA = 20;
        public static byte DefaultStepB = 20;
        public static byte DefaultStepC = 20;
        public static byte DefaultStepD = 20;
        /// <summary>
        /// Defaults to 1, so multiplying by it leaves a value unchanged.
        /// </summary>
        public static int DefaultScale = 1;
        public static int LayoutParamA;
        public static int LayoutParamB;
        public static int LayoutParamC;
        public static int LayoutParamD;
        public static int LayoutParamE;
        public static AxPlaylistModel.AnimationFileFormat CurrentAnimationFormat;
        public static bool IsCompressed = false;
        public static byte[] BufferA;
        public static byte[] BufferB;
        public static byte[] BufferC;
        public static byte[] BufferD;
        public static int BufferLength;
        public static string WorkingText;
        /// <summary>
        /// 1073741824 = 1024 * 1024 * 1024 bytes, which is 1 GiB. The L suffix keeps the value a
        /// long.
        /// </summary>
        public static long MaxCacheBytes = 1073741824L;
        public static bool IsEncryptionEnabled = false;
        public static byte[] DataBuffer;
        public static bool IsPending;
        public static int PendingCount;
        /// <summary>
        /// This cube has no initializer, so it stays null until something assigns it.
        /// </summary>
        public static byte[,,] ByteCubeB;
        public static byte ModeFlag = 0;
        public static bool IsAlternateMode;
        public static int CounterA;
        public static int CounterB;
        public static int CounterC;
        /// <summary>
        /// The default is 5. It is an int, so zero and negative values are also storable.
        /// </summary>
        public static int RetryCount = 5;
        /// <summary>
        /// This is stored as a byte, so it can never exceed 255.
        /// </summary>
        public static byte ThreadCount = 2;
        public static byte ByteSettingA = 1;
        public static byte ByteSettingB = 0;
        public static byte LogLevel = 3;

        public static int Value01 = 0;
        public static int Value02;
        public static int Value03;
        public static int Value04;
        public static int Value05;
        public static int Value06;
        public static int Value07;
        public static int Value08;
        public static int Value09;
        public static int Value10;
        public static int Value11;
        public static int Value12;
        public static int Value13;
        public static int Value14;
        public static int Value15;
        public static int Value16;
        public static int Value17;
        public static int Value18;
        public static int Value19;
        public static int Value20;

        /// <summary>
        /// 4097 entries give indices 0..4096, covering 4096 plus one end slot.
        /// </summary>
        public static int[] LookupTableMain = new int[4097];
        public static int Metric1;
        public static int Metric2;
        public static int Metric3;
        public static int Metric4;
        public static int Metric5;
        public static int Metric6;
        public static int Metric7;
        /// <summary>
        /// Each of TableA..TableD holds 9217 ints, indices 0..9216.
        /// </summary>
        public static int[] TableA = new int[9217];
        public static int[] TableB = new int[9217];
        public static int[] TableC = new int[9217];
        public static int[] TableD = new int[9217];
        public static int Marker1;
        public static int Marker2;
        public static int Marker3;
        public static int Marker4;

        internal static App.Controllers.PlayerPresenter PlayerPresenter;
        internal static App.Presenters.MainPresenter MainPresenter;
        internal static AudioAnimation.Playlist.AnimationPresenter AnimationPresenter;
        internal static PlaylistEditor.PlaylistEditorView PlaylistEditorView;
        internal static PlaylistView.PlaylistEditorView SecondaryPlaylistEditorView;
        internal static App.Playlist.Presentation.PlaylistEditorPresenter PlaylistEditorPresenter;
        internal static PlaylistPresentation.PlaylistPresenter PlaylistPresenter;
        internal static TextAnimationPresentation.TextAnimationPresenter TextAnimationPresenter;
        internal static Networking.Capture.CaptureController CaptureController;
        internal static cC1J6QiokCTVGh4aBfy.ContentPresenter ContentPresenter;
        public static bool IsReady;
        public static pBv4OiEwaVCglPYFpcI.ServiceHost ServiceHost;
        public static Config2.ConfigSection ConfigSection;
        internal static PortLink.PortController PortController;
        /// <summary>
        /// This is evaluated once at type initialization, not on each read. It keeps whatever the
        /// call returned at that moment.
        /// </summary>
        public static string ProductVersionText = Windowing.WindowNative.GetClipboardText();
        public static string ModuleNameText = Bootstrap2.RuntimeBootstrap.GetString(102830);
        internal static string ModuleIdText = Bootstrap2.RuntimeBootstrap.GetString(102858);
        public static Playback.Player Player;
        internal static vTi2sGwg0lKn0br1kLZ.TaskController TaskController;
        internal static bool StateFlagA;
        internal static bool StateFlagB;
        internal static Presentation.StatusPresenter StatusPresenter;
        internal static Presentation.StatusPresenter SecondaryStatusPresenter;
        /// <summary>
        /// Created stopped. Elapsed stays zero until Start is called.
        /// </summary>
        public static Stopwatch ElapsedTimer = new Stopwatch();
        /// <summary>
        /// This is initialized explicitly to false. It is the type's default anyway.
        /// </summary>
        internal static bool IsInitialized = false;

        public static string Version
        {
            get { return null; }
        }

        public static string GetBuildStamp() { return null; }
        public static void SetBuildStamp(string value) { }
        public static string GetHostName() { return null; }
        public static string GetUserName() { return null; }
        public static string GetMachineKey() { return null; }
        public static string GetInstallToken() { return null; }
        public static string GetSourceUrl() { return null; }
        public static string GetMirrorUrl() { return null; }
        public static string GetProxyHost() { return null; }
        public static string GetProxyUser() { return null; }
        public static string GetProxyPassword() { return null; }
        public static string GetUpdateChannel() { return null; }
        public static string GetLanguageCode() { return null; }
        public static string GetRegionCode() { return null; }
        public static string GetCachePath() { return null; }
        public static string GetTempPath() { return null; }
        public static string GetWorkPath() { return null; }
        public static string GetLogPath() { return null; }
        public static string GetBackupPath() { return null; }
        public static string GetPluginPath() { return null; }
        public static string GetThemeName() { return null; }
        public static string GetIconName() { return null; }

        /// <summary>
        /// Static event. Subscribers stay referenced, and so alive, for the life of the application
        /// domain unless they unsubscribe.
        /// </summary>
        public static event EventHandler<EventArgs> ConfigChanged;

        public static int FrameSpeed
        {
            get { return 0; }
            set
            {

            }
        }

    }
}

namespace Gdil3Jw4yrQkZJhJAnw
{
    public class PanelRow : UserControl
    {
        /// <summary>
        /// Numbered 0..3 clockwise, starting at the top-left corner.
        /// </summary>
        public enum CornerPosition
        {
            TL = 0,
            TR = 1,
            BR = 2,
            BL = 3
        }

        public event EventHandler StateChanged;
        private System.Drawing.Drawing2D.GraphicsPath borderPath;
        private string statusText;
        private bool isSelected;
        private int index;
        /// <summary>
        /// Public field with no change notification. Assigning it directly raises no event.
        /// </summary>
        public CornerPosition CurrentState;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBoxSelect;
        public Label titleLabel;
        public GroupBox groupBox;
        public PictureBox iconPictureBox;
        public Label descriptionLabel;

        public Boolean GetIsEnabled()
        {
            return true;
        }

        public void SetIsEnabled(Boolean value)
        {

        }

        public String GetStatusText() {
            return null; }
        public void SetStatusText(
            String value)
        {
            return;
        }
        public Image GetIcon() {
            return null; }
        public void SetIcon(Image value) {
            return;
        }


        public bool GetIsSelected()
        {
            return true;
        }

        public void SetIsSelected(bool value)
        {

        }

        public int Index
        {
            get { return 0; }
        }
        public int Mode
        {
            get { return 0; }
            set
            {

            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            return;
        }

        public PanelRow() {
            return;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Managed members are released only when disposing is true. On the finalizer path
        /// (disposing false), only the base class is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null when the designer adds no components, hence the check.
                if (components != null)
                    components.Dispose();
                // borderPath is a GDI+ object holding native resources, so it is released here
                // along with the container.
                if (borderPath != null)
                    borderPath.Dispose();
            }
            // The base Dispose must run last so the control's own handle is released after the
            // members.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            return;
        }


    }
}
