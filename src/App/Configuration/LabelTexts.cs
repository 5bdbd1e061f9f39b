/*
 * Declares 21 internal static string fields and an empty public constructor for this part of the
 * partial class LabelTexts. Nothing here assigns the fields, so each stays null until some other
 * code stores a value.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Configuration
{
	public static partial class Strings
	{
		public partial class LabelTexts
		{
			internal static string LabelText01;

			internal static string LabelText02;

			internal static string LabelText03;

			internal static string LabelText04;

			internal static string LabelText05;

			internal static string LabelText06;

			internal static string LabelText07;

			internal static string LabelText08;

			internal static string LabelText09;

			internal static string LabelText10;

			internal static string LabelText11;

			internal static string LabelText12;

			internal static string LabelText13;

			internal static string LabelText14;

			internal static string LabelText15;

			internal static string LabelText16;

			internal static string LabelText17;

			internal static string LabelText18;

			internal static string LabelText19;

			internal static string LabelText20;

			internal static string LabelText21;

			/// <summary>
			/// Empty: creating an instance sets no fields and leaves every LabelText value as it
			/// was.
			/// </summary>
			public LabelTexts()
			{
			}
		}
	}
}
