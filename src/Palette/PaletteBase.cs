/*
 * Holds palette state in static members, so one active pattern and one byte table serve the whole
 * program and every subclass, and the static methods are called through the type without an
 * instance.
 */
using System.Runtime.CompilerServices;
using System;

namespace Palette
{
	public class PaletteBase : Object
	{
		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PaletteBase()
		{
		}

		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ApplyPattern(AxPlayerTools.CT.ColorTablePattern pattern)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetSeed(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Gradient(int first, int second, double scale = 1, double offset = 0)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Tint(int first, int second, double scale = 1, double factor = 1)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DrawPattern(AxPlayerTools.CT.ColorTablePattern pattern, int x, int y, int mode = 0)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void FillRegion(int x, int y, int width, int height, int color, int mode = 0)
		{
		}

		/// <summary>
		/// Public and static, so any code can replace it and every reader sees the change.
		/// </summary>
		public static App.Metrics.ImageMetrics ActivePattern;

		/// <summary>
		/// Private, so subclasses cannot reach it directly.
		/// </summary>
		private static byte[,] table;

		#endregion
	}
}
