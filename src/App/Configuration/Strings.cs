using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.Security;
using Microsoft.VisualBasic.CompilerServices;
using System.Resources;
using System.Windows.Forms;
using Microsoft.CSharp;
using App.Bootstrap;
using Bootstrap2;
namespace App.Configuration
{
	public static partial class Strings
	{
		/// <summary>
		/// Text table filled by its static constructor; fields are internal and mutable, so any
		/// code in the assembly can overwrite an entry after it is set.
		/// </summary>
		public class CoreStrings
		{
			internal static string Text01;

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

			/// <summary>
			/// Instances carry no state; every entry is static, so constructing this class is never
			/// needed to read a text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public CoreStrings()
			{
			}

			/// <summary>
			/// Runs once per AppDomain, on first access to any CoreStrings member; the CLR
			/// guarantees a single run even with concurrent readers. An exception here makes every
			/// later access to the type throw TypeInitializationException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static CoreStrings()
			{
				// dQOoyhw3Oa2 runs before the condition check and before any lookup in every
				// table, so the lookups below depend on it having run first in this type
				// initializer.
				RuntimeBootstrap.dQOoyhw3Oa2();
				// When XpvoqUvqRZT returns true the empty branch runs and every CoreStrings field
				// keeps its default of null; the lookups below run only on the false path.
				if (RuntimeBootstrap.XpvoqUvqRZT(5268))
				{
				}
				else
				{
					// Warmup is called only on the path that assigns the fields, and always before
					// the first d29oqcSGRmh lookup.
					Bootstrapper.Warmup();
					Text01 = RuntimeBootstrap.d29oqcSGRmh(25274);
					Text02 = RuntimeBootstrap.d29oqcSGRmh(25250);
					Text03 = RuntimeBootstrap.d29oqcSGRmh(25262);
					Text04 = RuntimeBootstrap.d29oqcSGRmh(54124);
					Text05 = RuntimeBootstrap.d29oqcSGRmh(153532);
					Text06 = RuntimeBootstrap.d29oqcSGRmh(25356);
					Text07 = RuntimeBootstrap.d29oqcSGRmh(153566);
					Text08 = RuntimeBootstrap.d29oqcSGRmh(153588);
					Text09 = RuntimeBootstrap.d29oqcSGRmh(25314);
					Text10 = RuntimeBootstrap.d29oqcSGRmh(153610);
					Text11 = RuntimeBootstrap.d29oqcSGRmh(153624);
					Text12 = RuntimeBootstrap.d29oqcSGRmh(24974);
					Text13 = RuntimeBootstrap.d29oqcSGRmh(153638);
					Text14 = RuntimeBootstrap.d29oqcSGRmh(25532);
					Text15 = RuntimeBootstrap.d29oqcSGRmh(153662);
					Text16 = RuntimeBootstrap.d29oqcSGRmh(153684);
					Text17 = RuntimeBootstrap.d29oqcSGRmh(24956);
					Text18 = RuntimeBootstrap.d29oqcSGRmh(25204);
					Text19 = RuntimeBootstrap.d29oqcSGRmh(26162);
					Text20 = RuntimeBootstrap.d29oqcSGRmh(24990);
					Text21 = RuntimeBootstrap.d29oqcSGRmh(25232);
					Text22 = RuntimeBootstrap.d29oqcSGRmh(25242);
					Text23 = RuntimeBootstrap.d29oqcSGRmh(153714);
					Text24 = RuntimeBootstrap.d29oqcSGRmh(153738);
					Text25 = RuntimeBootstrap.d29oqcSGRmh(153762);
					Text26 = RuntimeBootstrap.d29oqcSGRmh(153814);
					Text27 = RuntimeBootstrap.d29oqcSGRmh(25470);
					Text28 = RuntimeBootstrap.d29oqcSGRmh(153828);
					Text29 = RuntimeBootstrap.d29oqcSGRmh(25380);
				}
			}
		}

		/// <summary>
		/// Error texts; unlike the other tables, entries are set only when the check in the static
		/// constructor succeeds.
		/// </summary>
		public class ErrorStrings
		{
			internal static string Text01;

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

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ErrorStrings()
			{
			}

			/// <summary>
			/// Same once-only, thread-safe type initialization as CoreStrings; a failure here is
			/// cached and rethrown on each later access.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static ErrorStrings()
			{
				// Called first here too, ahead of the XpvoqUvqRZT check, keeping the same order as
				// the other tables.
				RuntimeBootstrap.dQOoyhw3Oa2();
				// Unlike the Core, Status and Menu tables, this table fills its entries only when
				// XpvoqUvqRZT returns true for its argument; otherwise every ErrorStrings field
				// stays null, so readers must not assume a non-null text.
				if (RuntimeBootstrap.XpvoqUvqRZT(5272))
				{
					// Runs only on the true path, so when the check is false neither Warmup nor
					// any lookup happens for this table.
					Bootstrapper.Warmup();
					Text01 = RuntimeBootstrap.d29oqcSGRmh(83962);
					Text02 = RuntimeBootstrap.d29oqcSGRmh(84018);
					Text03 = RuntimeBootstrap.d29oqcSGRmh(86732);
					Text04 = RuntimeBootstrap.d29oqcSGRmh(85854);
					Text05 = RuntimeBootstrap.d29oqcSGRmh(153840);
					Text06 = RuntimeBootstrap.d29oqcSGRmh(144160);
					Text07 = RuntimeBootstrap.d29oqcSGRmh(52850);
					Text08 = RuntimeBootstrap.d29oqcSGRmh(153876);
					Text09 = RuntimeBootstrap.d29oqcSGRmh(153924);
					Text10 = RuntimeBootstrap.d29oqcSGRmh(153960);
					Text11 = RuntimeBootstrap.d29oqcSGRmh(154004);
					Text12 = RuntimeBootstrap.d29oqcSGRmh(154068);
					Text13 = RuntimeBootstrap.d29oqcSGRmh(154116);
					Text14 = RuntimeBootstrap.d29oqcSGRmh(154164);
					Text15 = RuntimeBootstrap.d29oqcSGRmh(154234);
					Text16 = RuntimeBootstrap.d29oqcSGRmh(154276);
					Text17 = RuntimeBootstrap.d29oqcSGRmh(154354);
				}
			}
		}

		public class StatusStrings
		{
			internal static string Text01;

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

			[MethodImpl(MethodImplOptions.NoInlining)]
			public StatusStrings()
			{
			}

			/// <summary>
			/// Filled once on first access to StatusStrings, in the same order as the other tables.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static StatusStrings()
			{
				RuntimeBootstrap.dQOoyhw3Oa2();
				// Same rule as CoreStrings: a true result leaves all StatusStrings fields null,
				// and only the else branch assigns them.
				if (RuntimeBootstrap.XpvoqUvqRZT(5276))
				{
				}
				else
				{
					Bootstrapper.Warmup();
					Text01 = RuntimeBootstrap.d29oqcSGRmh(154398);
					Text02 = RuntimeBootstrap.d29oqcSGRmh(16720);
					Text03 = RuntimeBootstrap.d29oqcSGRmh(154448);
					Text04 = RuntimeBootstrap.d29oqcSGRmh(17530);
					Text05 = RuntimeBootstrap.d29oqcSGRmh(17118);
					Text06 = RuntimeBootstrap.d29oqcSGRmh(17162);
					Text07 = RuntimeBootstrap.d29oqcSGRmh(9016);
					Text08 = RuntimeBootstrap.d29oqcSGRmh(16772);
					Text09 = RuntimeBootstrap.d29oqcSGRmh(16972);
					Text10 = RuntimeBootstrap.d29oqcSGRmh(17300);
					Text11 = RuntimeBootstrap.d29oqcSGRmh(154480);
					Text12 = RuntimeBootstrap.d29oqcSGRmh(154512);
					Text13 = RuntimeBootstrap.d29oqcSGRmh(154546);
					Text14 = RuntimeBootstrap.d29oqcSGRmh(154588);
					Text15 = RuntimeBootstrap.d29oqcSGRmh(154622);
					Text16 = RuntimeBootstrap.d29oqcSGRmh(154648);
					Text17 = RuntimeBootstrap.d29oqcSGRmh(154694);
					Text18 = RuntimeBootstrap.d29oqcSGRmh(54946);
					Text19 = RuntimeBootstrap.d29oqcSGRmh(154732);
					Text20 = RuntimeBootstrap.d29oqcSGRmh(154768);
					Text21 = RuntimeBootstrap.d29oqcSGRmh(154822);
					Text22 = RuntimeBootstrap.d29oqcSGRmh(154862);
					Text23 = RuntimeBootstrap.d29oqcSGRmh(154896);
					Text24 = RuntimeBootstrap.d29oqcSGRmh(154932);
					Text25 = RuntimeBootstrap.d29oqcSGRmh(154964);
					Text26 = RuntimeBootstrap.d29oqcSGRmh(54916);
				}
			}
		}

		public class LabelStrings
		{
			internal static string Text01;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LabelStrings()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static LabelStrings()
			{
				// Label, Dialog, Tooltip, Path and Format tables have no XpvoqUvqRZT check, so
				// their fields are always assigned once this initializer completes.
				RuntimeBootstrap.dQOoyhw3Oa2();
				Bootstrapper.Warmup();
				// Shares its lookup argument with DialogStrings.Text02; keep the two in step if
				// either changes.
				Text01 = RuntimeBootstrap.d29oqcSGRmh(155000);
			}
		}

		public class MenuStrings
		{
			internal static string Text01;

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

			[MethodImpl(MethodImplOptions.NoInlining)]
			public MenuStrings()
			{
			}

			/// <summary>
			/// Filled once on first access; each field gets exactly one lookup, so the field count
			/// and the assignment list must stay the same length.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static MenuStrings()
			{
				RuntimeBootstrap.dQOoyhw3Oa2();
				// A true result here leaves all 35 MenuStrings fields null; callers that read them
				// before or without the else branch running get null.
				if (RuntimeBootstrap.XpvoqUvqRZT(5280))
				{
				}
				else
				{
					Bootstrapper.Warmup();
					Text01 = RuntimeBootstrap.d29oqcSGRmh(47760);
					Text02 = RuntimeBootstrap.d29oqcSGRmh(155022);
					Text03 = RuntimeBootstrap.d29oqcSGRmh(155062);
					Text04 = RuntimeBootstrap.d29oqcSGRmh(155108);
					Text05 = RuntimeBootstrap.d29oqcSGRmh(47720);
					Text06 = RuntimeBootstrap.d29oqcSGRmh(155154);
					Text07 = RuntimeBootstrap.d29oqcSGRmh(28768);
					Text08 = RuntimeBootstrap.d29oqcSGRmh(155180);
					Text09 = RuntimeBootstrap.d29oqcSGRmh(155230);
					Text10 = RuntimeBootstrap.d29oqcSGRmh(155274);
					Text11 = RuntimeBootstrap.d29oqcSGRmh(155318);
					Text12 = RuntimeBootstrap.d29oqcSGRmh(155362);
					Text13 = RuntimeBootstrap.d29oqcSGRmh(155404);
					Text14 = RuntimeBootstrap.d29oqcSGRmh(155430);
					Text15 = RuntimeBootstrap.d29oqcSGRmh(155466);
					Text16 = RuntimeBootstrap.d29oqcSGRmh(155502);
					Text17 = RuntimeBootstrap.d29oqcSGRmh(46558);
					Text18 = RuntimeBootstrap.d29oqcSGRmh(46578);
					Text19 = RuntimeBootstrap.d29oqcSGRmh(155546);
					Text20 = RuntimeBootstrap.d29oqcSGRmh(155570);
					Text21 = RuntimeBootstrap.d29oqcSGRmh(155606);
					Text22 = RuntimeBootstrap.d29oqcSGRmh(47640);
					Text23 = RuntimeBootstrap.d29oqcSGRmh(46734);
					Text24 = RuntimeBootstrap.d29oqcSGRmh(155652);
					Text25 = RuntimeBootstrap.d29oqcSGRmh(155668);
					Text26 = RuntimeBootstrap.d29oqcSGRmh(155696);
					Text27 = RuntimeBootstrap.d29oqcSGRmh(155734);
					Text28 = RuntimeBootstrap.d29oqcSGRmh(155772);
					Text29 = RuntimeBootstrap.d29oqcSGRmh(47580);
					Text30 = RuntimeBootstrap.d29oqcSGRmh(155816);
					Text31 = RuntimeBootstrap.d29oqcSGRmh(155866);
					Text32 = RuntimeBootstrap.d29oqcSGRmh(155930);
					Text33 = RuntimeBootstrap.d29oqcSGRmh(155980);
					Text34 = RuntimeBootstrap.d29oqcSGRmh(156046);
					Text35 = RuntimeBootstrap.d29oqcSGRmh(156114);
				}
			}
		}

		public class DialogStrings
		{
			internal static string Text01;

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public DialogStrings()
			{
			}

			/// <summary>
			/// Unconditional fill: all four entries are set on first access, with no check that can
			/// leave them null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static DialogStrings()
			{
				RuntimeBootstrap.dQOoyhw3Oa2();
				Bootstrapper.Warmup();
				Text01 = RuntimeBootstrap.d29oqcSGRmh(156170);
				// Uses the same lookup argument, 155000, as LabelStrings.Text01, so both tables
				// hold whatever that one entry yields; changing one argument splits them.
				Text02 = RuntimeBootstrap.d29oqcSGRmh(155000);
				Text03 = RuntimeBootstrap.d29oqcSGRmh(156216);
				Text04 = RuntimeBootstrap.d29oqcSGRmh(156252);
			}
		}

		public class TooltipStrings
		{
			internal static string Text01;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public TooltipStrings()
			{
			}

			/// <summary>
			/// Sets the single tooltip text on first access to TooltipStrings.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static TooltipStrings()
			{
				RuntimeBootstrap.dQOoyhw3Oa2();
				Bootstrapper.Warmup();
				Text01 = RuntimeBootstrap.d29oqcSGRmh(156298);
			}
		}

		public class PathStrings
		{
			internal static string Text01;

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public PathStrings()
			{
			}

			/// <summary>
			/// Unconditional fill of five path texts; each lookup result is stored as returned,
			/// with no check for null or empty.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static PathStrings()
			{
				RuntimeBootstrap.dQOoyhw3Oa2();
				Bootstrapper.Warmup();
				Text01 = RuntimeBootstrap.d29oqcSGRmh(156336);
				Text02 = RuntimeBootstrap.d29oqcSGRmh(57540);
				Text03 = RuntimeBootstrap.d29oqcSGRmh(57576);
				Text04 = RuntimeBootstrap.d29oqcSGRmh(57682);
				Text05 = RuntimeBootstrap.d29oqcSGRmh(156368);
			}
		}

		public class FormatStrings
		{
			internal static string Text01;

			internal static string Text02;

			internal static string Text03;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public FormatStrings()
			{
			}

			/// <summary>
			/// Unconditional fill of three format texts; callers that pass them to string.Format
			/// need the stored text to hold valid placeholders, which nothing here checks.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static FormatStrings()
			{
				RuntimeBootstrap.dQOoyhw3Oa2();
				Bootstrapper.Warmup();
				Text01 = RuntimeBootstrap.d29oqcSGRmh(156400);
				Text02 = RuntimeBootstrap.d29oqcSGRmh(156452);
				Text03 = RuntimeBootstrap.d29oqcSGRmh(156480);
			}
		}
	}
}
