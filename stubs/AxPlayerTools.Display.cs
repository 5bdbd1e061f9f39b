// Stand-in for the vendor's display tools (AxPlayerTools.Display): the base of the program's protected display
// and its protection modes, which it names only.
namespace AxPlayerTools.Display
{
	public abstract class DisplayHelper
	{
		public abstract void FourChannelColorProcess(byte[] data);

		public abstract void RemoveVirtualPointFromCoVal(byte[] data);
	}

	public enum ProtectionMode
	{
	}
}
