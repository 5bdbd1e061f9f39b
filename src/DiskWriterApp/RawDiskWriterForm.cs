/*
 * A form that holds a DiskSession, a path, a number and a file list, and can open files or devices
 * through the Win32 CreateFile call. A nested comparer orders directories by name, with a fixed
 * order for one pair of names. A small item type adds an entry to the form's comboBox2.
 */
using CICuvH7ITxZLWQSY8iM;
using m7Qo9ODMdoY7BG0vyge;
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using TP0un9M205MNZKamhe9;

namespace DiskWriterApp
{
	public class RawDiskWriterForm : Form
	{
		private DiskSession session;

		private string path;

		private int number;

		private List<string> files;

		private string message1;

		private string message2;

		private string message3;

		private string message4;

		private string message5;

		private string message6;

		private string message7;

		private string message8;

		private string message9;

		private string message10;

		private string message11;

		private string message12;

		private string message13;

		private string[] messages;

		private IContainer components;

		private TextBox textBox1;

		private Label label1;

		private ComboBox comboBox1;

		private Button button1;

		private Button button2;

		private Label label2;

		private Timer timer1;

		private ComboBox comboBox2;

		private Label label3;

		private ComboBox comboBox3;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripProgressBar toolStripProgressBar1;

		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error report why a call failed. A failed open
		/// returns a handle whose IsInvalid is true, and disposing the SafeFileHandle closes it.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "CreateFile", SetLastError = true)]
		private static extern SafeFileHandle CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

		[Serializable]
		private sealed class DirectoryComparer
		{
			public static readonly DirectoryComparer Instance = new DirectoryComparer();

			public static Comparison<DirectoryInfo> DirectoryComparison;

			/// <summary>
			/// SWWDisplay sorts before LEDPlayer whichever argument each is. Any other pair falls
			/// back to a case-sensitive, culture-aware name comparison, so equal names give 0. A
			/// null argument throws.
			/// </summary>
			internal int Compare(DirectoryInfo x, DirectoryInfo y)
			{
				if (x.Name == "SWWDisplay" && y.Name == "LEDPlayer")
				{
					return -1;
				}
				if (x.Name == "LEDPlayer" && y.Name == "SWWDisplay")
				{
					return 1;
				}
				return string.Compare(x.Name, y.Name, false);
			}
		}

		private sealed class PendingItem
		{
			public PendingItem()
			{
			}

			/// <summary>
			/// Adds text at index to the owner's comboBox2. Owner, text and index must be set
			/// first, and a null Owner throws.
			/// </summary>
			internal void Process()
			{
				this.Owner.comboBox2.AddItem(this.text, this.index);
			}

			public int index;

			public string text;

			public RawDiskWriterForm Owner;
		}
	}
}
