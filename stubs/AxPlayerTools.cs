// Stand-in for the vendor's player tools library (AxPlayerTools): only the types the program names.
using System;
using System.Linq;
using System.Windows.Forms;

namespace AxPlayerTools
{
	public enum CRCType
	{
		CRC32,
		MD5,
	}

	public static class CrcHelper
	{
		/// <summary>
		/// Writes at offset the checksum (CRC32, 4 bytes little-endian, or MD5, 16 bytes) of all of data
		/// but the bytes it is written to.
		/// </summary>
		public static void AppendChecksum(byte[] data, int offset, CRCType type)
		{
			int size = type == CRCType.CRC32 ? 4 : 16;
			byte[] covered = data.Take(offset).Concat(data.Skip(offset + size)).ToArray();
			byte[] sum = type == CRCType.CRC32 ? System.IO.Hashing.Crc32.Hash(covered) : System.Security.Cryptography.MD5.Create().ComputeHash(covered);
			Buffer.BlockCopy(sum, 0, data, offset, size);
		}
	}
}

namespace AxPlayerTools.V10
{
}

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

namespace AxPlayerTools.Xml
{
}

namespace AxPlayerTools.Threading
{
	/// <summary>
	/// A named piece of work that runs onRun on its own background thread once started.
	/// </summary>
	public class ThreadPoolItem : IDisposable
	{
		private readonly string name;
		private System.Threading.Thread thread;

		public ThreadPoolItem(string name)
		{
			this.name = name;
		}

		public event EventHandler onRun;

		/// <summary>
		/// Raised by the work each time it has sent.
		/// </summary>
		public event EventHandler onSEvent;

		internal void RaiseSEvent()
		{
			if (onSEvent != null)
				onSEvent(this, EventArgs.Empty);
		}

		public void Start()
		{
			thread = new System.Threading.Thread(() => { if (onRun != null) onRun(this, EventArgs.Empty); }) { IsBackground = true, Name = name };
			thread.Start();
		}

		/// <summary>
		/// Ends the work if it is still running.
		/// </summary>
		public void Dispose()
		{
			if (thread != null && thread.IsAlive)
				thread.Abort();
		}

		public void Close()
		{
			Dispose();
		}
	}

	public static class ThreadPoolHelper
	{
		public static ThreadPoolItem Create(int ownerThreadId, string name)
		{
			return new ThreadPoolItem(name);
		}
	}

	/// <summary>
	/// The program's files, named in the settings file (README) and kept next to the exe, and the device's
	/// values from the settings.
	/// </summary>
	public static class FileUse
	{
		public static string GetRootDirectory()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		/// <summary>
		/// A new file name for a resource.
		/// </summary>
		public static string MID()
		{
			return Guid.NewGuid().ToString("N");
		}

		public static string GetDeviceKeyHex()
		{
			return LT13cD9St0EGyKr32rk.AppBootstrap.Settings["DeviceKey"];
		}

		public static int MaxItemCount
		{
			get { return LT13cD9St0EGyKr32rk.AppBootstrap.IntSetting("MaxItemCount"); }
		}

		public static string ScheduleFile
		{
			get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LT13cD9St0EGyKr32rk.AppBootstrap.Settings["ScheduleFile"]); }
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
