/*
 * Loads twenty-six page strings into internal static fields, guarded by a flag whose sense is the
 * opposite of the one in MenuTexts. The static constructor calls RuntimeBootstrap.Initialize and
 * then RuntimeBootstrap.CheckFlag with key 5284. A true answer ends it at once; a false one lets
 * it call Bootstrapper.Warmup and assign Text01 through Text26 from GetString.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public class PageTexts
		{
			/// <summary>
			/// Stays null when the flag check ends the static constructor early; nothing else in
			/// this file assigns it.
			/// </summary>
			internal static string Text01;

			public PageTexts()
			{
			}

			/// <summary>
			/// Runs once per type on first use. Because CheckFlag is read a single time here, a
			/// later change in that flag neither refills nor clears the fields.
			/// </summary>
			static PageTexts()
			{
				Bootstrap2.RuntimeBootstrap.Initialize();
				// Example: CheckFlag(5284) returning true skips Warmup and all twenty-six
				// assignments, so PageTexts.Text26 reads as null; returning false runs them all in
				// order, ending with Text26 from key 157356.
				if(Bootstrap2.RuntimeBootstrap.CheckFlag(5284)) return;
				App.Bootstrap.Bootstrapper.Warmup();
				PageTexts.Text01 = Bootstrap2.RuntimeBootstrap.GetString(156508);
				PageTexts.Text02 = Bootstrap2.RuntimeBootstrap.GetString(156526);
				PageTexts.Text03 = Bootstrap2.RuntimeBootstrap.GetString(156568);
				PageTexts.Text04 = Bootstrap2.RuntimeBootstrap.GetString(156590);
				PageTexts.Text05 = Bootstrap2.RuntimeBootstrap.GetString(156612);
				PageTexts.Text06 = Bootstrap2.RuntimeBootstrap.GetString(156634);
				// Key 16038 breaks the otherwise rising run of keys from 156508 to 157356, so a
				// field's key cannot be inferred from its position.
				PageTexts.Text07 = Bootstrap2.RuntimeBootstrap.GetString(16038);
				PageTexts.Text08 = Bootstrap2.RuntimeBootstrap.GetString(156656);
				PageTexts.Text09 = Bootstrap2.RuntimeBootstrap.GetString(156682);
				PageTexts.Text10 = Bootstrap2.RuntimeBootstrap.GetString(156730);
				PageTexts.Text11 = Bootstrap2.RuntimeBootstrap.GetString(156758);
				PageTexts.Text12 = Bootstrap2.RuntimeBootstrap.GetString(156776);
				PageTexts.Text13 = Bootstrap2.RuntimeBootstrap.GetString(156800);
				PageTexts.Text14 = Bootstrap2.RuntimeBootstrap.GetString(156860);
				PageTexts.Text15 = Bootstrap2.RuntimeBootstrap.GetString(156900);
				PageTexts.Text16 = Bootstrap2.RuntimeBootstrap.GetString(156950);
				PageTexts.Text17 = Bootstrap2.RuntimeBootstrap.GetString(156980);
				PageTexts.Text18 = Bootstrap2.RuntimeBootstrap.GetString(157012);
				PageTexts.Text19 = Bootstrap2.RuntimeBootstrap.GetString(157054);
				PageTexts.Text20 = Bootstrap2.RuntimeBootstrap.GetString(157094);
				PageTexts.Text21 = Bootstrap2.RuntimeBootstrap.GetString(157142);
				PageTexts.Text22 = Bootstrap2.RuntimeBootstrap.GetString(157190);
				PageTexts.Text23 = Bootstrap2.RuntimeBootstrap.GetString(157236);
				PageTexts.Text24 = Bootstrap2.RuntimeBootstrap.GetString(157274);
				PageTexts.Text25 = Bootstrap2.RuntimeBootstrap.GetString(157312);
				PageTexts.Text26 = Bootstrap2.RuntimeBootstrap.GetString(157356);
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
		}
	}
}
