using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The stand-ins record on standard output, which the tests read: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LEDPlayer.Tests
{
	static class Run
	{
		// What the action wrote to standard output.
		internal static string Recorded(Action action)
		{
			TextWriter saved = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(saved);
			}
			return output.ToString();
		}

		// The recorded lines that start with prefix.
		internal static string[] Lines(string output, string prefix)
		{
			return output.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith(prefix)).ToArray();
		}

		// Clicks the main window's menu item with this text, as the user does.
		internal static void Menu(PlayerShell.MainForm main, string text)
		{
			ToolStripMenuItem windows = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
			windows.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();
		}
	}
}
