// Stand-in for the vendor's player tools library (AxPlayerTools): only the types the program names.
using System;
using System.Windows.Forms;

namespace AxPlayerTools.CT
{
	public class ColorTablePattern
	{
	}
}

namespace AxPlayerTools.API
{
	public struct WM_SIZINGBORDER
	{
	}
}

namespace AxPlayerTools.Threading
{
	public class ThreadPoolItem
	{
		public void Close()
		{
		}
	}
}

namespace AxPlayerTools.Base
{
	/// <summary>
	/// A dialog that hosts one control under a title and calls ClosedCallback when it has closed.
	/// </summary>
	public class HostDialogForm : Form
	{
		public HostDialogForm(string title, Control content)
		{
			Text = title;
			Controls.Add(content);
			FormClosed += (sender, e) => { if (ClosedCallback != null) ClosedCallback(this, e); };
		}

		public EventHandler ClosedCallback { get; set; }
	}

	public enum HostCommand
	{
		ShowLayout,
		Reset,
	}

	/// <summary>
	/// A command from the host: whether it succeeded, and the host whose info carries the command type.
	/// </summary>
	public class HostEventArgs : EventArgs
	{
		public bool Success;
		public HostItem Host;
	}

	public class HostItem
	{
		public HostInfo Info;
	}

	public class HostInfo
	{
		public HostCommand Type;
	}
}
