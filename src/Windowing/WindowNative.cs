using System.Windows.Forms;

namespace Windowing
{
	public static class WindowNative
	{
		public static string GetClipboardText()
		{
			// Clipboard access needs the calling thread in single-threaded apartment mode.
			return Clipboard.GetText();
		}
	}
}
