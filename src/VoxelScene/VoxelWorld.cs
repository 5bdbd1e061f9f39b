/*
 * Extends PaletteBase with static operations that each take an x, y pair, plus static thresholds
 * set once by the static constructor. Being static, cursor, Scale and the thresholds are shared by
 * all callers. Inheriting from PaletteBase also makes its public static members reachable through
 * this type's name.
 */
using System.Runtime.CompilerServices;

namespace VoxelScene
{
	public class VoxelWorld : Palette.PaletteBase
	{
		/// <summary>
		/// The arrays come by ref, so the method may point the caller's source and target variables
		/// at other arrays, not just change their contents.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CopyFrames(int x, int y, ref byte[,,] source, ref byte[,,] target)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Initialize()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Rotate(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Flip(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Shift(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Mirror(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Tilt(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Spin(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Scatter(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Erode(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Dilate(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Smooth(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Fill(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Carve(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Paint(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Bevel(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Bloat(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Thin(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Sweep(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Stretch(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Crop(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Pad(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Invert(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Blend(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Merge(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Split(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Trace(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Weave(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Ripple(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Tessellate(int x, int y)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Configure(int first, int second, int third, int fourth)
		{
		}
		
		/// <summary>
		/// Runs PaletteBase's parameterless constructor first, as C# does for a constructor with no
		/// explicit base call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VoxelWorld()
		{
		}
		
		private static int cursor;
		
		/// <summary>
		/// The static constructor never sets this, so it holds 0.0 until assigned.
		/// </summary>
		public static double Scale;
		
		/// <summary>
		/// The three thresholds ascend, low below mid below high, and nothing else in this class
		/// assigns them.
		/// </summary>
		private static int thresholdLow;
		
		private static int thresholdMid;
		
		private static int thresholdHigh;
		
		/// <summary>
		/// Runs once, before the first use of any static member or the first instance, so cursor
		/// and the thresholds are set before any operation can read them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static VoxelWorld()
		{
			cursor = 0;
			thresholdLow = 143;
			thresholdMid = 399;
			thresholdHigh = 1727;
		}
	}
}
