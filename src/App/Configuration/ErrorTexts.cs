/*
 * Fills five error strings once, when the type is first used: RuntimeBootstrap.Initialize, then
 * Bootstrapper.Warmup, then one GetString call per field.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class ErrorTexts
		{
			/// <summary>
			/// No instance constructor is declared, so C# supplies a public parameterless one, and
			/// creating an instance also triggers this constructor.
			/// </summary>
			static ErrorTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				ErrorTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(157418);
				ErrorTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(157470);
				ErrorTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(157522);
				ErrorTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(157558);
				ErrorTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(157588);
			}

			internal static string Text01;

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;
		}
	}
}
