using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;
using System.Timers;
using Bootstrap2;
namespace Resources2
{
	/// <summary>
	/// Interface texts loaded once, on first use of this class.
	/// </summary>
	public static class ResourceStrings
	{
		public static string LocalizedText01;

		public static string LocalizedText02;

		public static string LocalizedText03;

		public static string LocalizedText04;

		public static string LocalizedText05;

		public static string LocalizedText06;

		public static string LocalizedText07;

		public static string LocalizedText08;

		public static string LocalizedText09;

		public static string LocalizedText10;

		public static string LocalizedText11;

		public static string LocalizedText12;

		public static string LocalizedText13;

		public static string LocalizedText14;

		public static string LocalizedText15;

		public static string LocalizedText16;

		public static string LocalizedText17;

		public static string LocalizedText18;

		public static string LocalizedText19;

		public static string LocalizedText20;

		/// <summary>
		/// Fields 21 and 22 are declared out of order, but each one is assigned by name below, so
		/// the order does not matter.
		/// </summary>
		public static string LocalizedText22;

		public static string LocalizedText21;

		public static string LocalizedText23;

		public static string LocalizedText24;

		public static string LocalizedText25;

		internal static string LocalizedText26;

		internal static string LocalizedText27;

		internal static string LocalizedText28;

		internal static string LocalizedText29;

		internal static string LocalizedText30;

		internal static string LocalizedText31;

		internal static string LocalizedText32;

		internal static string LocalizedText33;

		internal static string LocalizedText34;

		internal static string LocalizedText35;

		internal static string LocalizedText36;

		internal static string LocalizedText37;

		internal static string LocalizedText38;

		internal static string LocalizedText39;

		internal static string LocalizedText40;

		internal static string LocalizedText41;

		internal static string LocalizedText42;

		internal static string LocalizedText43;

		internal static string LocalizedText44;

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ResourceStrings()
		{
			// Initialize must run before CheckToken and GetString, because both read state from
			// RuntimeBootstrap.
			RuntimeBootstrap.Initialize();
			// If this check fails, no field is assigned and every text stays null, so code that
			// reads these fields must handle null.
			if (RuntimeBootstrap.CheckToken(1476))
			{
				App.Bootstrap.Bootstrapper.Warmup();
				// Each number is the key GetString uses to find one text; two fields given the
				// same key would get the same text.
				LocalizedText01 = RuntimeBootstrap.GetString(23974);
				LocalizedText02 = RuntimeBootstrap.GetString(23990);
				LocalizedText03 = RuntimeBootstrap.GetString(24010);
				// Some keys, like this one, are outside the ascending run of the others and must
				// stay as they are.
				LocalizedText04 = RuntimeBootstrap.GetString(2412);
				LocalizedText05 = RuntimeBootstrap.GetString(24044);
				LocalizedText06 = RuntimeBootstrap.GetString(24058);
				LocalizedText07 = RuntimeBootstrap.GetString(24078);
				LocalizedText08 = RuntimeBootstrap.GetString(24112);
				LocalizedText09 = RuntimeBootstrap.GetString(24142);
				LocalizedText10 = RuntimeBootstrap.GetString(24166);
				LocalizedText11 = RuntimeBootstrap.GetString(24178);
				LocalizedText12 = RuntimeBootstrap.GetString(24192);
				LocalizedText13 = RuntimeBootstrap.GetString(24226);
				LocalizedText14 = RuntimeBootstrap.GetString(24250);
				LocalizedText15 = RuntimeBootstrap.GetString(24264);
				LocalizedText16 = RuntimeBootstrap.GetString(24276);
				LocalizedText17 = RuntimeBootstrap.GetString(24296);
				LocalizedText18 = RuntimeBootstrap.GetString(24312);
				LocalizedText19 = RuntimeBootstrap.GetString(24322);
				LocalizedText20 = RuntimeBootstrap.GetString(24340);
				LocalizedText21 = RuntimeBootstrap.GetString(3938);
				LocalizedText22 = RuntimeBootstrap.GetString(24352);
				LocalizedText23 = RuntimeBootstrap.GetString(24386);
				LocalizedText24 = RuntimeBootstrap.GetString(24404);
				LocalizedText25 = RuntimeBootstrap.GetString(24422);
				LocalizedText26 = RuntimeBootstrap.GetString(24452);
				LocalizedText27 = RuntimeBootstrap.GetString(24470);
				LocalizedText28 = RuntimeBootstrap.GetString(5944);
				LocalizedText29 = RuntimeBootstrap.GetString(24492);
				LocalizedText30 = RuntimeBootstrap.GetString(24526);
				LocalizedText31 = RuntimeBootstrap.GetString(24562);
				LocalizedText32 = RuntimeBootstrap.GetString(24574);
				LocalizedText33 = RuntimeBootstrap.GetString(24616);
				LocalizedText34 = RuntimeBootstrap.GetString(24652);
				LocalizedText35 = RuntimeBootstrap.GetString(24674);
				LocalizedText36 = RuntimeBootstrap.GetString(24712);
				LocalizedText37 = RuntimeBootstrap.GetString(24744);
				LocalizedText38 = RuntimeBootstrap.GetString(24778);
				LocalizedText39 = RuntimeBootstrap.GetString(14380);
				LocalizedText40 = RuntimeBootstrap.GetString(24802);
				LocalizedText41 = RuntimeBootstrap.GetString(24834);
				LocalizedText42 = RuntimeBootstrap.GetString(24872);
				LocalizedText43 = RuntimeBootstrap.GetString(24888);
				LocalizedText44 = RuntimeBootstrap.GetString(24908);
			}
		}
	}
}
