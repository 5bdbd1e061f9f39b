/*
 * Loads five log message strings once, when the type is first touched. The static constructor
 * calls RuntimeBootstrap.Initialize and Bootstrapper.Warmup, then stores one GetString result per
 * field.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class LogTexts
		{
			internal static string Text01;

			public LogTexts()
			{
			}

			/// <summary>
			/// Threads that touch the type while this runs wait for it to finish, so they never see
			/// half-filled fields.
			/// </summary>
			static LogTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				LogTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(159440);
				LogTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(159480);
				LogTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(159516);
				LogTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(159566);
				LogTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(159596);
			}

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;
		}
	}
}
