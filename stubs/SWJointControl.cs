// Stand-in for the vendor's linked-players library (SWJointControl): the types the external control service names.
using System;

namespace SWJointControl
{
	public class LoginSucceedEventArgs : EventArgs
	{
	}

	public class RealTiemEventArgs : EventArgs
	{
	}

	public class JointMessage
	{
	}
}

namespace SWJointControl.Joint
{
}

namespace SWJointControl.Net
{
}

namespace SWJointControl.Enum
{
	public enum PlaylistType
	{
	}

	public class AnimationSettingItem
	{
	}
}
