using System.IO;
using System.Windows.Forms;
using Startup.Configuration;

namespace LT13cD9St0EGyKr32rk
{
	/// <summary>
	/// The program's start: reads the settings string, creates the main window and runs it.
	/// </summary>
	internal static class AppBootstrap
	{
		/// <summary>
		/// The plain settings file shipped next to the exe; its first line is the settings string.
		/// </summary>
		internal const string SettingsFileName = "LEDPlayer.settings";

		public static void Run()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(Start());
		}

		internal static PlayerShell.MainForm Start()
		{
			string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, SettingsFileName);
			Program.FBB7WtaABKA1EBAkZW8 = File.ReadAllLines(path)[0];
			AppSettings.ShellForm = new PlayerShell.MainForm();
			return AppSettings.ShellForm;
		}
	}
}
