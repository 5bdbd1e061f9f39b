// Stand-in for the vendor's light layout library (LightLayout): the LED light board panel, a control on
// the device link that asks for a reset or for the sensor dialog.
using System;
using System.Windows.Forms;
using DeviceLink;

namespace LightLayout
{
	public class LightLayoutPanel : UserControl
	{
		public LightLayoutPanel(DeviceLinkClient link, bool readOnly)
		{
		}

		public event EventHandler ResetRequested;

		public event EventHandler SensorRequested;
	}
}
