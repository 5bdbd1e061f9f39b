/*
 * Loads nine notification strings once per type. The static constructor calls
 * RuntimeBootstrap.Initialize, then Bootstrapper.Warmup, then assigns Text01 through Text09 from
 * GetString with keys in rising order.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class NotificationTexts
		{
			internal static string Text01;

			public NotificationTexts()
			{
			}

			/// <summary>
			/// Nothing here can return early, unlike in MenuTexts and PageTexts. Once this
			/// constructor finishes without throwing, each of the nine fields holds what GetString
			/// returned for its key.
			/// </summary>
			static NotificationTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				NotificationTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(159642);
				NotificationTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(159682);
				NotificationTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(159762);
				NotificationTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(159804);
				NotificationTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(159856);
				NotificationTexts.Text06 = Bootstrap2.RuntimeBootstrap.GetString(159902);
				NotificationTexts.Text07 = Bootstrap2.RuntimeBootstrap.GetString(159956);
				NotificationTexts.Text08 = Bootstrap2.RuntimeBootstrap.GetString(159998);
				NotificationTexts.Text09 = Bootstrap2.RuntimeBootstrap.GetString(160024);
			}

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;

			internal static string Text06;

			internal static string Text07;

			internal static string Text08;

			internal static string Text09;
		}
	}
}
