/*
 * Loads ten toolbar strings once per type. The static constructor runs RuntimeBootstrap.Initialize
 * and then Bootstrapper.Warmup before assigning each field from GetString.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class ToolbarTexts
		{
			internal static string Text01;

			public ToolbarTexts()
			{
			}

			/// <summary>
			/// Runs on the first static field access or the first new ToolbarTexts(). The empty
			/// instance constructor sets nothing, so an instance carries no state of its own.
			/// </summary>
			static ToolbarTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				// These keys follow no running order (14164, then 14118, then 14346), so each key
				// belongs to its field rather than to a position.
				ToolbarTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(14164);
				ToolbarTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(14118);
				ToolbarTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(14346);
				ToolbarTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(12326);
				ToolbarTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(14194);
				ToolbarTexts.Text06 = Bootstrap2.RuntimeBootstrap.GetString(14250);
				ToolbarTexts.Text07 = Bootstrap2.RuntimeBootstrap.GetString(14312);
				ToolbarTexts.Text08 = Bootstrap2.RuntimeBootstrap.GetString(12390);
				ToolbarTexts.Text09 = Bootstrap2.RuntimeBootstrap.GetString(159158);
				ToolbarTexts.Text10 = Bootstrap2.RuntimeBootstrap.GetString(159200);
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
