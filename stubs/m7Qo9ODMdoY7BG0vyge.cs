// Stand-in for an obfuscated vendor library that the raw disk writer imports: its disk session (a field
// type) and the combo box's AddItem, which inserts a text at an index.
using System.Windows.Forms;

namespace m7Qo9ODMdoY7BG0vyge
{
	public class DiskSession
	{
	}

	public static class ComboBoxExtensions
	{
		public static void AddItem(this ComboBox comboBox, string text, int index)
		{
			comboBox.Items.Insert(index, text);
		}
	}
}
