// Stand-in for the obfuscator's per-type warm-up hook; it does nothing.
namespace App.Bootstrap
{
	public static class Bootstrapper
	{
		public static void Warmup()
		{
		}
	}
}
