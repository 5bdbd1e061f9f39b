/*
 * Fills five status strings once, on first use of the type: RuntimeBootstrap.Initialize, then
 * Bootstrapper.Warmup, then GetString for each field.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class StatusTexts
		{
			internal static string Text01;

			public StatusTexts()
			{
			}

			/// <summary>
			/// If any call here throws, the type stays unusable, and each later access to
			/// StatusTexts throws TypeInitializationException.
			/// </summary>
			static StatusTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				StatusTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(113220);
				StatusTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(113402);
				StatusTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(113538);
				StatusTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(159238);
				StatusTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(159276);
			}

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;
		}
	}
}
