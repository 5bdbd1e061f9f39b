/*
 * Listens on a UDP port for one box, learns its address from the first header packet, answers it
 * with a request frame and forwards its data packets to the sensor hub. Each callback ends by
 * starting the next receive, so receives are chained one after another, and errors other than
 * shutdown also restart the chain.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using App.Sensors;

namespace App.Networking.Unicast
{
	public class UnicastSocket : UdpSocketBase
	{
		public UnicastSocket(int port)
			: base(port)
		{
		}

		/// <summary>
		/// Until the box's address is learned every packet is taken; then only the box's.
		/// </summary>
		protected override bool IsValidPacket()
		{
			return this.localEndPoint == null || this.remoteEndPoint.Address.Equals(this.localEndPoint.Address);
		}

		protected override bool ReceiveNext()
		{
			this.client.BeginReceive(new AsyncCallback(this.ReceiveCallback), null);
			return true;
		}

		protected bool ProcessPacket(byte[] buffer)
		{
			Trace.WriteLine("向 " + this.localEndPoint + " 发送数据： " + BitConverter.ToString(buffer, 0, buffer.Length).Replace("-", string.Empty));
			this.client.Send(buffer, buffer.Length, this.localEndPoint);
			return this.ReceiveNext();
		}

		private void ReceiveCallback(IAsyncResult ar)
		{
			try
			{
				// EndReceive overwrites remoteEndPoint with the sender, which IsValidPacket and
				// BuildDeviceFrame then read.
				byte[] datacorr = this.client.EndReceive(ar, ref this.remoteEndPoint);
				string dataString = BitConverter.ToString(datacorr, 0, datacorr.Length).Replace("-", string.Empty);
				bool dataMatch = datacorr.SequenceEqual(UdpSocketBase.packetHeader);
				if (dataMatch)
				{
					Trace.WriteLine("无数据可供读取");
					if (this.localEndPoint == null)
					{
						this.localEndPoint = new IPEndPoint(this.remoteEndPoint.Address, this.port);
					}
					// The box has no data yet: ask it for its data, then receive on.
					this.ProcessPacket(this.BuildDeviceFrame());
					// Returning here matters: ProcessPacket has already started the next receive.
					return;
				}
				Trace.WriteLine("从 " + this.remoteEndPoint.ToString() + "  读取数据： " + dataString);
				if (this.IsValidPacket())
				{
					SensorHub facade = SensorHub.Instance;
					// Dispatches on the first byte. The payload starts after 2 bytes for 230 and
					// after 7 bytes for 234, and any other first byte is ignored. An empty packet
					// throws here and falls to the general catch, which keeps receiving.
					if (datacorr[0] == 221)
					{
						Trace.WriteLine("回复CRC校验帧");
						facade.Disconnect();
					}
					else if (datacorr[0] == 230)
					{
						Trace.WriteLine("回复CRC校验帧");
						facade.SendData(datacorr.Skip(2).ToArray<byte>());
					}
					else if (datacorr[0] == 234)
					{
						Trace.WriteLine("TCN模式：回复CRC校验帧");
						facade.SendData(datacorr.Skip(7).ToArray<byte>());
					}
				}
				else
				{
					Trace.WriteLine("客户端IP异常： " + this.remoteEndPoint.ToString());
				}
				this.ReceiveNext();
			}
			catch (ObjectDisposedException ex)
			{
				// After Dispose the pending receive ends here, whatever the message says.
				if (!this.isRunning || ex.Message.Contains("Socket is closed"))
				{
					Trace.WriteLine("Socket is closed!");
				}
				else
				{
					Trace.WriteLine(ex);
					this.ReceiveNext();
				}
			}
			catch (Exception ex2)
			{
				if (ex2.Message.Contains("由于目标计算机积极拒绝，无法连接"))
				{
					this.ReceiveNext();
				}
				else
				{
					Trace.WriteLine(ex2);
					this.ReceiveNext();
				}
			}
		}

		private byte[] BuildDeviceFrame()
		{
			string deviceId = "0";
			string input = this.remoteEndPoint.Address.ToString();
			Regex reg = new Regex("(?<=\\d{1,3}\\.\\d{1,3}\\.)\\d{1,3}$");
			Match match = reg.Match(input);
			if (match.Success)
			{
				deviceId = match.Value;
			}
			int disposaleResult = Convert.ToInt32(deviceId, 10) - 1;
			return new byte[]
			{
				230,
				(byte)disposaleResult
			};
		}
	}
}
