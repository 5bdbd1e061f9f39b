/*
 * Loads two tooltip strings once per type, calling RuntimeBootstrap.Initialize and
 * Bootstrapper.Warmup before GetString fills Text01 and Text02.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class TooltipTexts
		{
			internal static string Text01;

			public TooltipTexts()
			{
			}

			static TooltipTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				App.Bootstrap.Bootstrapper.Warmup();
				TooltipTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(159318);
				TooltipTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(159392);
			}

			/// <summary>
			/// Null until the static constructor has run.
			/// </summary>
			internal static string Text02;
		}
	}
}
