// Types that the program names only as the types of AppSettings fields: plain declarations, each in
// the namespace that AppSettings names, until a window or service of its own brings its members in.
namespace NetworkCapture { public class PacketCapture2 { } }
namespace TextEffects { public class TextEffectForm { } }
namespace Forms.Settings2 { public class MainForm { } }
namespace Configurator { public class ConfiguratorForm { } }
namespace AudioAnimation.Picker { public class AnimationPickerForm { } }
namespace AnimationExportUi { public class AnimationExportForm { } }
namespace FileSelectUi { public class FileSelectForm { } }
namespace Forms.Configuration { public class SettingsForm { } }
namespace App.Calibration { public class ColorCalibrationForm { } }
namespace LogViewerUi { public class LogForm { } }
namespace ColorUi { public class ColorPickerForm { } }
namespace AnimationPlayerUi { public class PlaybackForm { } }
namespace LEDPlayer.Playlists { public class PlaylistForm { } }
namespace ScreenCapture2 { public class ScreenCaptureForm { } }
namespace LEDPlayer.Dialogs { public class RangeInputForm { } }
namespace PuzzleBoard { public class PuzzleForm { } }
namespace Prompts { public class ConfirmPrompt { } }
namespace ConfirmReset { public class ConfirmResetForm { } }
namespace Views.Progress { public class ProgressForm { } }
namespace PlayerUI { public class PlayerForm { } }
namespace Views.Playlist { public class PlaylistForm { } }
namespace Views.Panels { public class PanelEditorForm { } }
namespace PlaybackSettingsUi { public class PlaybackSettingsForm { } }
namespace App.Views { public class MainForm { } }
namespace Views.FileBrowser { public class FileBrowserForm { } }
namespace Rendering2 { public class Renderer { } }
namespace Cryptography2 { public class BlockCipher { } }
namespace Boards { public class GameBoard { } }
namespace Puzzles { public class PuzzleGrid { } }
namespace App.Controllers { public class PlayerPresenter { } }
namespace App.Presenters { public class MainPresenter { } }
namespace AudioAnimation.Playlist { public class AnimationPresenter { } }
namespace PlaylistEditor { public class PlaylistEditorView { } }
namespace PlaylistPresentation { public class PlaylistPresenter { } }
namespace cC1J6QiokCTVGh4aBfy { public class ContentPresenter { } }
namespace Config2 { public class ConfigSection { } }
namespace PortLink { public class PortController { } }
namespace Playback { public class Player { } }
namespace Presentation { public class StatusPresenter { } }

// The first commit holds these types in files that are not yet in the build (README.md, "Not yet in the
// build"); each line goes when its file comes in.
namespace TileLayout { public class MainForm { } }
namespace Overlay { public class OverlayControl { } }
