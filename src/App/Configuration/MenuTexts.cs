/*
 * Loads forty menu strings into internal static fields, but only when a runtime flag allows it.
 * The static constructor calls RuntimeBootstrap.Initialize and asks RuntimeBootstrap.CheckFlag
 * about key 5288, returning at once if the answer is false. Otherwise it calls Bootstrapper.Warmup
 * and stores one GetString result in each field from Text01 through Text40. Callers must therefore
 * cope with every field being null.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class MenuTexts
		{
			/// <summary>
			/// Like the other thirty-nine fields, this is null unless the static constructor gets
			/// past the flag check, because no field initializer supplies a default.
			/// </summary>
			internal static string Text01;

			public MenuTexts()
			{
			}

			/// <summary>
			/// Runs once for the type, on the first static field access or the first instance
			/// creation. The flag is therefore read a single time, and its outcome holds for the
			/// life of the application domain. A throw here makes each later access throw
			/// TypeInitializationException.
			/// </summary>
			static MenuTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				// Example: if CheckFlag(5288) returns false, Warmup is skipped and none of the
				// forty assignments run, so MenuTexts.Text05 reads as null from then on; if it
				// returns true, every following line runs in order.
				if (!Bootstrap2.RuntimeBootstrap.CheckFlag(5288)) return;
				// Every static constructor in these files calls Warmup after Initialize and before
				// its first GetString; only MenuTexts and PageTexts put a flag check between the
				// two calls.
				App.Bootstrap.Bootstrapper.Warmup();
				// The keys do not rise steadily (19236 comes before 157644, and 153504 sits
				// between 157954 and 157990), so when lines are reordered or added, each key must
				// stay with its own field.
				MenuTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(19236);
				MenuTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(157644);
				MenuTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(157698);
				MenuTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(157752);
				MenuTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(157794);
				MenuTexts.Text06 = Bootstrap2.RuntimeBootstrap.GetString(157852);
				MenuTexts.Text07 = Bootstrap2.RuntimeBootstrap.GetString(157896);
				MenuTexts.Text08 = Bootstrap2.RuntimeBootstrap.GetString(157954);
				MenuTexts.Text09 = Bootstrap2.RuntimeBootstrap.GetString(153504);
				MenuTexts.Text10 = Bootstrap2.RuntimeBootstrap.GetString(157990);
				MenuTexts.Text11 = Bootstrap2.RuntimeBootstrap.GetString(153450);
				MenuTexts.Text12 = Bootstrap2.RuntimeBootstrap.GetString(158002);
				MenuTexts.Text13 = Bootstrap2.RuntimeBootstrap.GetString(158030);
				MenuTexts.Text14 = Bootstrap2.RuntimeBootstrap.GetString(158058);
				MenuTexts.Text15 = Bootstrap2.RuntimeBootstrap.GetString(158086);
				MenuTexts.Text16 = Bootstrap2.RuntimeBootstrap.GetString(153476);
				MenuTexts.Text17 = Bootstrap2.RuntimeBootstrap.GetString(158114);
				MenuTexts.Text18 = Bootstrap2.RuntimeBootstrap.GetString(158144);
				MenuTexts.Text19 = Bootstrap2.RuntimeBootstrap.GetString(153330);
				MenuTexts.Text20 = Bootstrap2.RuntimeBootstrap.GetString(158174);
				MenuTexts.Text21 = Bootstrap2.RuntimeBootstrap.GetString(56506);
				MenuTexts.Text22 = Bootstrap2.RuntimeBootstrap.GetString(158194);
				MenuTexts.Text23 = Bootstrap2.RuntimeBootstrap.GetString(158232);
				MenuTexts.Text24 = Bootstrap2.RuntimeBootstrap.GetString(153428);
				MenuTexts.Text25 = Bootstrap2.RuntimeBootstrap.GetString(153406);
				MenuTexts.Text26 = Bootstrap2.RuntimeBootstrap.GetString(158268);
				MenuTexts.Text27 = Bootstrap2.RuntimeBootstrap.GetString(158292);
				MenuTexts.Text28 = Bootstrap2.RuntimeBootstrap.GetString(158316);
				MenuTexts.Text29 = Bootstrap2.RuntimeBootstrap.GetString(42308);
				MenuTexts.Text30 = Bootstrap2.RuntimeBootstrap.GetString(158344);
				MenuTexts.Text31 = Bootstrap2.RuntimeBootstrap.GetString(42330);
				MenuTexts.Text32 = Bootstrap2.RuntimeBootstrap.GetString(158376);
				MenuTexts.Text33 = Bootstrap2.RuntimeBootstrap.GetString(158426);
				MenuTexts.Text34 = Bootstrap2.RuntimeBootstrap.GetString(158460);
				MenuTexts.Text35 = Bootstrap2.RuntimeBootstrap.GetString(158514);
				MenuTexts.Text36 = Bootstrap2.RuntimeBootstrap.GetString(158542);
				MenuTexts.Text37 = Bootstrap2.RuntimeBootstrap.GetString(158604);
				MenuTexts.Text38 = Bootstrap2.RuntimeBootstrap.GetString(158666);
				MenuTexts.Text39 = Bootstrap2.RuntimeBootstrap.GetString(158738);
				MenuTexts.Text40 = Bootstrap2.RuntimeBootstrap.GetString(158790);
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

			internal static string Text11;

			internal static string Text12;

			internal static string Text13;

			internal static string Text14;

			internal static string Text15;

			internal static string Text16;

			internal static string Text17;

			internal static string Text18;

			internal static string Text19;

			internal static string Text20;

			internal static string Text21;

			internal static string Text22;

			internal static string Text23;

			internal static string Text24;

			internal static string Text25;

			internal static string Text26;

			internal static string Text27;

			internal static string Text28;

			internal static string Text29;

			internal static string Text30;

			internal static string Text31;

			internal static string Text32;

			internal static string Text33;

			internal static string Text34;

			internal static string Text35;

			internal static string Text36;

			internal static string Text37;

			internal static string Text38;

			internal static string Text39;

			/// <summary>
			/// The final assignment in the static constructor, with key 158790, fills this field.
			/// </summary>
			internal static string Text40;
		}
	}
}
