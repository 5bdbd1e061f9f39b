// Stand-in for the vendor's external control library (SWExternalControl). The controllers behind the
// models (cloud server, phone app, serial port, DGUS and Touch2U touch panels, DMX console) are servers
// and devices that cannot be had here: each model is a plain stand-in whose events a test or a run raises
// through its Raise methods. The signed-in user (UserInfo) is a sign-in service's: here no one is signed in.
// The task queue runs each task it is given at once; NetTool records the backup it is asked for.
using System;

namespace SWExternalControl
{
	public enum SysMessageType
	{
		SPOT_CHANGED,
	}

	public class ExternalMessage : EventArgs
	{
		public SysMessageType type;
	}

	public class SystemMessage : EventArgs
	{
	}

	public struct FlagValuePair
	{
		public string flag;
	}

	public delegate bool FlagHandler(object sender, FlagValuePair flag);

	public enum DataFlag
	{
	}

	public enum SystemMessgaeCode
	{
	}

	public class SWExternalParams
	{
	}

	public static class UserInfo
	{
		public static string UserName { get { return ""; } }

		public static string DeviceId { get { return ""; } }

		public static string DeviceName { get { return ""; } }
	}
}

namespace SWExternalControl.Base
{
	public enum ExternalControlType
	{
	}

	/// <summary>
	/// What every controller's model raises: its messages, system messages and the checks of its flags.
	/// </summary>
	public class ControlModel
	{
		public event EventHandler<ExternalMessage> MessageReceived;

		public event EventHandler<SystemMessage> SystemMessageReceived;

		public event FlagHandler CheckFlag;

		public void RaiseMessage(ExternalMessage message)
		{
			if (MessageReceived != null)
				MessageReceived(this, message);
		}

		public void RaiseSystemMessage(SystemMessage message)
		{
			if (SystemMessageReceived != null)
				SystemMessageReceived(this, message);
		}

		public bool RaiseCheckFlag(string flag)
		{
			return CheckFlag != null && CheckFlag(this, new FlagValuePair { flag = flag });
		}
	}

	public class TaskObject
	{
		public Cloud.CloudMessage message;
		public string FileName;
	}

	/// <summary>
	/// A queue of tasks; this stand-in does each task when it is added and cancels it on request.
	/// </summary>
	public abstract class TimedTaskQueue : IDisposable
	{
		protected TimedTaskQueue(int interval)
		{
		}

		public void Add(TaskObject task)
		{
			DoTask(task);
		}

		public void Cancel(TaskObject task)
		{
			CancelTask(task);
		}

		protected abstract void DoTask(TaskObject task);

		protected abstract void CancelTask(TaskObject task);

		public abstract void Dispose();
	}
}

namespace SWExternalControl.Tools
{
	public class TaskQueueEventArgs : EventArgs
	{
		public Base.TaskObject TaskObject;
	}

	public static class NetTool
	{
		public static void BackDataFromCloudMessage(Cloud.CloudMessage message)
		{
			Console.WriteLine("NetTool: back up data for cloud message {0}", message.Content);
		}
	}
}

namespace SWExternalControl.Cloud
{
	public class CloudMessage : EventArgs
	{
		public string Content;
	}

	public class CloudViewModel : Base.ControlModel
	{
		public event EventHandler<CloudMessage> CloudMessageReceived;

		public event EventHandler<Tools.TaskQueueEventArgs> TaskFinished;

		public event EventHandler<Tools.TaskQueueEventArgs> BeforeUpgrade;

		public void RaiseCloudMessage(CloudMessage message)
		{
			if (CloudMessageReceived != null)
				CloudMessageReceived(this, message);
		}

		public void RaiseTaskFinished(Base.TaskObject task)
		{
			if (TaskFinished != null)
				TaskFinished(this, new Tools.TaskQueueEventArgs { TaskObject = task });
		}

		public void RaiseBeforeUpgrade(Base.TaskObject task)
		{
			if (BeforeUpgrade != null)
				BeforeUpgrade(this, new Tools.TaskQueueEventArgs { TaskObject = task });
		}
	}
}

namespace SWExternalControl.App
{
	public class AppControlModel : Base.ControlModel
	{
	}
}

namespace SWExternalControl.Port
{
	public delegate bool QueryPortHandler(object sender, object message);

	public class PortControlModel : Base.ControlModel
	{
		public event QueryPortHandler QueryPort;

		public event EventHandler<object> SetPort;

		public bool RaiseQueryPort(object message)
		{
			return QueryPort != null && QueryPort(this, message);
		}

		public void RaiseSetPort(object message)
		{
			if (SetPort != null)
				SetPort(this, message);
		}
	}
}

namespace SWExternalControl.DGUS
{
	public class DGUSTouchModel : Base.ControlModel
	{
	}
}

namespace SWExternalControl.DMX
{
	public class DMXControlModel : Base.ControlModel
	{
	}
}

namespace SWExternalControl.Touch2U
{
	public class Touch2UModel : Base.ControlModel
	{
	}
}
