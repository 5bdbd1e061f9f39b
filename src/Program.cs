using System;

internal sealed class Program
{
    /// <summary>
    /// The settings string, read by position; AppBootstrap fills it from the settings file.
    /// </summary>
    internal static string SettingsString;

    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs, clipboard and
    /// drag-and-drop.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // All startup work is delegated here, and the process ends when this call returns.
        LT13cD9St0EGyKr32rk.AppBootstrap.Run();
    }
}
