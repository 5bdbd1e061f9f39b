// Stand-in for the vendor's control library (IplmControlsLib): the sensor interaction dialog.
using System.Windows.Forms;

namespace IplmControlsLib
{
	public class SensorInteractManageForm : Form
	{
		private int selectedSensor;

		public void SelectSensor(int type)
		{
			selectedSensor = type;
		}
	}
}
