/*
 * Opens the UDP port like every subclass but starts no receive, and accepts every packet.
 */
namespace App.Networking.Broadcast
{
	public class BroadcastSocket : UdpSocketBase
	{
		protected override bool IsValidPacket()
		{
			return true;
		}
	}
}
