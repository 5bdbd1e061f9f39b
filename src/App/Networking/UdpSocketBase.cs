/*
 * Base for UDP endpoints that bind a local port when built and keep a receive loop going through
 * the overridable ReceiveNext, which here starts nothing. Construction resets the sensor state
 * through SensorHub, binds the port and then calls ReceiveNext, so a subclass override runs before
 * the subclass constructor body.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using App.Sensors;

namespace App.Networking
{
	public abstract class UdpSocketBase : IDisposable
	{
		protected UdpClient client;

		protected IPEndPoint remoteEndPoint;

		protected IPEndPoint localEndPoint;

		protected int port;

		protected bool isRunning = true;

		protected static byte[] packetHeader = new byte[]
		{
			160,
			255,
			255,
			255,
			255,
			255
		};

		protected int bufferSize;

		protected byte[] buffer = new byte[]
		{
			200,
			255,
			255,
			255,
			255,
			255
		};

		protected abstract bool IsValidPacket();

		public UdpSocketBase(int port = 11001)
		{
			this.remoteEndPoint = new IPEndPoint(IPAddress.Any, port);
			this.port = port;
			this.localEndPoint = null;
			this.Listen();
		}

		/// <summary>
		/// Opens the client on the port and starts the receive loop.
		/// </summary>
		public void Listen()
		{
			SensorHub.Instance.Disconnect();
			this.client = new UdpClient(this.port);
			this.ReceiveNext();
		}

		protected virtual bool ReceiveNext()
		{
			return false;
		}

		public virtual bool CanReceive()
		{
			return true;
		}

		public void Dispose()
		{
			try
			{
				// Cleared first so that a receive callback failing on the closed client stops its
				// loop instead of restarting it; any error here is only logged.
				this.isRunning = false;
				Thread.Sleep(100);
				if (this.client != null)
				{
					this.client.Close();
				}
				Thread.Sleep(100);
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
		}
	}
}
