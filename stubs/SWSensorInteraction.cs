// Stand-in for the vendor's sensor interaction library (SWSensorInteraction): the sensor model, its eleven
// value keys, the sensor box's frame and the uploader. The upload target is a server: the uploader records
// each upload on standard output. The box's frame layout is not in the code: SensorData reads its three
// flags and eight values in the order its fields are declared, one byte each, from the frame's start.
using System.Collections.Generic;
using System.Linq;

namespace SWSensorInteraction
{
	public static class SensorSettingHelper
	{
		internal static readonly string[] Keys = { "Touch", "Activity", "Flag3", "Value1", "Value2", "Value3", "Value4", "Value5", "Value6", "Value7", "Value8" };

		public static string oQPFZp1fXFe() { return Keys[0]; }
		public static string jj6FZqUOrhP() { return Keys[1]; }
		public static string ZOLFgVQsCrN() { return Keys[2]; }
		public static string zprFKp3sBbZ() { return Keys[3]; }
		public static string nbCFCCdY0HN() { return Keys[4]; }
		public static string mRqFGrkrg2Q() { return Keys[5]; }
		public static string sLfF7JUQuqK() { return Keys[6]; }
		public static string uwXFFEvBSR3() { return Keys[7]; }
		public static string gIuFUrCbuCo() { return Keys[8]; }
		public static string fANFuM22qgT() { return Keys[9]; }
		public static string pS0FLEOdLdA() { return Keys[10]; }
	}

	public class SensorValue
	{
		public int Value;
	}

	public class SWSensorModel
	{
		public bool trigger;

		public SWSensorModel()
		{
			SensorData = SensorSettingHelper.Keys.ToDictionary(key => key, key => new SensorValue());
		}

		public bool UploadEnabled { get; set; }

		public Dictionary<string, SensorValue> SensorData { get; private set; }

		public override string ToString()
		{
			return "trigger=" + trigger + " " + string.Join(" ", SensorSettingHelper.Keys.Select(key => key + "=" + SensorData[key].Value));
		}
	}

	public class SensorData
	{
		public bool OTLFqIxYclf;
		public bool Vv2FqgEBRUD;
		public bool CmfFqoqdwYQ;
		public int NnIF6hYL1f1;
		public int XnUFhWEoRfm;
		public int SAOFyiCV14n;
		public int pGAFOkVXr91;
		public int wUfFpdn217U;
		public int BAsFtwJfZck;
		public int PDPFmlezqs2;
		public int TdiFN7uVOkO;

		public SensorData(byte[] frame)
		{
			OTLFqIxYclf = frame[0] != 0;
			Vv2FqgEBRUD = frame[1] != 0;
			CmfFqoqdwYQ = frame[2] != 0;
			NnIF6hYL1f1 = frame[3];
			XnUFhWEoRfm = frame[4];
			SAOFyiCV14n = frame[5];
			pGAFOkVXr91 = frame[6];
			wUfFpdn217U = frame[7];
			BAsFtwJfZck = frame[8];
			PDPFmlezqs2 = frame[9];
			TdiFN7uVOkO = frame[10];
		}
	}

	public class SensorUploader
	{
		public static readonly SensorUploader Instance = new SensorUploader();

		public void Upload(SWSensorModel model)
		{
			System.Console.WriteLine("SensorUploader: upload " + model);
		}
	}
}
