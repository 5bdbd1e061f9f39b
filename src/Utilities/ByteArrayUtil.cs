using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;
using System.Timers;
namespace Utilities
{
	/// <summary>
	/// Static members only; the static constructor runs Warmup before any member is used.
	/// </summary>
	internal class ByteArrayUtil
	{
		public static byte[] SharedBlock;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void XorInto(ref byte[] a, byte[] b, byte[] c)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool TryXorInto(ref byte[] a, byte[] b, byte[] c)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ByteArrayUtil()
		{
			App.Bootstrap.Bootstrapper.Warmup();
			// Sixteen zero bytes shared by every caller of this class.
			SharedBlock = new byte[16];
		}
	}
}
