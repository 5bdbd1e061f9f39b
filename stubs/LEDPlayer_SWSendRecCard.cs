// Stand-in for the obfuscated resource getters of the sending card's grey-level dialog: the program's
// strings are hidden behind them, and none is decoded here. Each returns an empty string.
namespace LEDPlayer_SWSendRecCard
{
	internal static class Dhl4HkcWArh8m3Eov4
	{
		internal static string rqul8DAvwqvwn8jn58() { return ""; }

		internal static string xBcVmjhsOQQNkrSIea1() { return ""; }

		internal static string Qrk0t84KKx0mH5WMiN() { return ""; }

		internal static string FwRCCxFYoUqwyepAuu5() { return ""; }

		internal static string S6SnK2RCNZzi4CyQc00() { return ""; }

		internal static string ZjKL14X8u2C() { return ""; }

		internal static string jsullmpVRx3HgQ0a8a1() { return ""; }
	}
}
