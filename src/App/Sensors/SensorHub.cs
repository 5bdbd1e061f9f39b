/*
 * Process-wide holder of one SWSensorModel that each method updates in place and then hands to
 * SensorUploader.Instance.Upload. Because the model is shared, an upload carries every entry left
 * by earlier calls, not just the ones the current method writes. The four uploading methods all
 * set the entry keyed by SensorSettingHelper.oQPFZp1fXFe(). Reset, Disconnect and SetEnabled also
 * set trigger, while SendData leaves it as it is.
 */
using System.Diagnostics;
using SWSensorInteraction;

namespace App.Sensors
{
	internal class SensorHub
	{
		/// <summary>
		/// Created once with the type, before first use through Instance.
		/// </summary>
		private static readonly SensorHub instance = new SensorHub();

		private SWSensorModel sensorModel = new SWSensorModel();

		private int touchSensitivity = -1;

		private int activitySensitivity = -1;

		private SensorHub()
		{
			this.sensorModel.UploadEnabled = true;
		}

		public static SensorHub Instance
		{
			get
			{
				return SensorHub.instance;
			}
		}

		public void SetPosition(int x, int y)
		{
			// The values are only stored here; Reset is what writes them into the model. Until
			// this is called, both values are -1.
			this.touchSensitivity = x;
			this.activitySensitivity = y;
		}

		public void Reset()
		{
			Trace.WriteLine("[触发传感器消息 实时模式] 传入触摸检测灵敏度：" + this.touchSensitivity + " 传入人员活动分析灵敏度：" + this.activitySensitivity);
			this.sensorModel.SensorData[SensorSettingHelper.oQPFZp1fXFe()].Value = this.touchSensitivity;
			this.sensorModel.SensorData[SensorSettingHelper.jj6FZqUOrhP()].Value = this.activitySensitivity;
			this.sensorModel.trigger = true;
			Trace.WriteLine("实时模式触发传感器数据：" + this.sensorModel.ToString());
			SensorUploader.Instance.Upload(this.sensorModel);
		}

		public void SendData(byte[] dataDisposalResult)
		{
			Trace.WriteLine("触发传感器数据");
			SensorData sensorData = new SensorData(dataDisposalResult);
			// The first three flags are written as 1 or 0, and the remaining eight values as they
			// are.
			this.sensorModel.SensorData[SensorSettingHelper.oQPFZp1fXFe()].Value = sensorData.OTLFqIxYclf ? 1 : 0;
			this.sensorModel.SensorData[SensorSettingHelper.jj6FZqUOrhP()].Value = sensorData.Vv2FqgEBRUD ? 1 : 0;
			this.sensorModel.SensorData[SensorSettingHelper.ZOLFgVQsCrN()].Value = sensorData.CmfFqoqdwYQ ? 1 : 0;
			this.sensorModel.SensorData[SensorSettingHelper.zprFKp3sBbZ()].Value = sensorData.NnIF6hYL1f1;
			this.sensorModel.SensorData[SensorSettingHelper.nbCFCCdY0HN()].Value = sensorData.XnUFhWEoRfm;
			this.sensorModel.SensorData[SensorSettingHelper.mRqFGrkrg2Q()].Value = sensorData.SAOFyiCV14n;
			this.sensorModel.SensorData[SensorSettingHelper.sLfF7JUQuqK()].Value = sensorData.pGAFOkVXr91;
			this.sensorModel.SensorData[SensorSettingHelper.uwXFFEvBSR3()].Value = sensorData.wUfFpdn217U;
			this.sensorModel.SensorData[SensorSettingHelper.gIuFUrCbuCo()].Value = sensorData.BAsFtwJfZck;
			this.sensorModel.SensorData[SensorSettingHelper.fANFuM22qgT()].Value = sensorData.PDPFmlezqs2;
			this.sensorModel.SensorData[SensorSettingHelper.pS0FLEOdLdA()].Value = sensorData.TdiFN7uVOkO;
			SensorUploader.Instance.Upload(this.sensorModel);
		}

		public void Disconnect()
		{
			Trace.WriteLine("触发但未收到有效传感器数据");
			var key = SensorSettingHelper.oQPFZp1fXFe();
			// Only this entry changes; the others keep the values from the last SendData or Reset.
			this.sensorModel.SensorData[key].Value = 0;
			this.sensorModel.trigger = true;
			SensorUploader.Instance.Upload(this.sensorModel);
		}

		public void SetEnabled(bool isTouched)
		{
			Trace.WriteLine("意外触摸检测：" + isTouched);
			this.sensorModel.SensorData[SensorSettingHelper.oQPFZp1fXFe()].Value = isTouched ? 1 : 0;
			this.sensorModel.trigger = true;
			SensorUploader.Instance.Upload(this.sensorModel);
		}
	}
}
