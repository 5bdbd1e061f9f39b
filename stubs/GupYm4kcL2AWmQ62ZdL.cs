// Stand-in for an obfuscated vendor library that holds the network settings window (CaptureForm; the
// capture controller names it from PacketMonitor). The window shows each value it is given, one line
// each, above its save button.
using System.Windows.Forms;

namespace GupYm4kcL2AWmQ62ZdL
{
	public class CaptureForm : Form
	{
		private readonly Label values = new Label { Dock = DockStyle.Fill };
		private string hostIP;
		private string[] hostIPList;
		private int hostPort;
		private string subnetMask;
		private string defaultGateway;
		private string macAddress;
		private int httpPort;

		public CaptureForm()
		{
			SaveUserGuideButton = new Button { Text = "OK", Dock = DockStyle.Bottom };
			SetLowerSoftAddressForm = new LowerSoftAddressForm();
			Controls.Add(values);
			Controls.Add(SaveUserGuideButton);
		}

		public Button SaveUserGuideButton { get; private set; }

		public LowerSoftAddressForm SetLowerSoftAddressForm { get; private set; }

		public string HostIP { get { return hostIP; } set { hostIP = value; ShowValues(); } }

		public string[] HostIPList { get { return hostIPList; } set { hostIPList = value; ShowValues(); } }

		public int HostPort { get { return hostPort; } set { hostPort = value; ShowValues(); } }

		public string SubnetMask { get { return subnetMask; } set { subnetMask = value; ShowValues(); } }

		public string DefaultGateway { get { return defaultGateway; } set { defaultGateway = value; ShowValues(); } }

		public string MacAddress { get { return macAddress; } set { macAddress = value; ShowValues(); } }

		public int HttpPort { get { return httpPort; } set { httpPort = value; ShowValues(); } }

		private void ShowValues()
		{
			values.Text = string.Join("\n", "IP: " + hostIP, "IP list: " + string.Join(", ", hostIPList ?? new string[0]), "Port: " + hostPort,
				"Mask: " + subnetMask, "Gateway: " + defaultGateway, "MAC: " + macAddress, "HTTP port: " + httpPort);
		}
	}

	/// <summary>
	/// The sub-dialog that sets the device's address; it keeps the port it is given.
	/// </summary>
	public class LowerSoftAddressForm : Form
	{
		public int HostPort { get; set; }
	}
}

namespace PacketMonitor
{
	public class CaptureForm : GupYm4kcL2AWmQ62ZdL.CaptureForm
	{
	}
}
