/*
 * Holds ten dialog strings in internal static fields that a static constructor fills in one pass.
 * On first use of the type, RuntimeBootstrap.Initialize runs, then Bootstrapper.Warmup, then each
 * field receives what RuntimeBootstrap.GetString returns for its integer key.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class DialogTexts
		{
			/// <summary>
			/// None of these fields has an initializer, so each is null until the static
			/// constructor assigns it, and declaring a field before or after the constructor
			/// changes nothing.
			/// </summary>
			internal static string Text01;

			public DialogTexts()
			{
			}

			/// <summary>
			/// The runtime runs this once per type, on the first static field access or the first
			/// instance creation; if any call here throws, each later access to DialogTexts throws
			/// TypeInitializationException.
			/// </summary>
			static DialogTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				DialogTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(6744);
				DialogTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(6790);
				DialogTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(6576);
				DialogTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(158830);
				DialogTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(158890);
				DialogTexts.Text06 = Bootstrap2.RuntimeBootstrap.GetString(158958);
				DialogTexts.Text07 = Bootstrap2.RuntimeBootstrap.GetString(158994);
				DialogTexts.Text08 = Bootstrap2.RuntimeBootstrap.GetString(159020);
				DialogTexts.Text09 = Bootstrap2.RuntimeBootstrap.GetString(159066);
				DialogTexts.Text10 = Bootstrap2.RuntimeBootstrap.GetString(159106);
			}

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;

			internal static string Text06;

			internal static string Text07;

			internal static string Text08;

			internal static string Text09;

			internal static string Text10;
		}
	}
}
