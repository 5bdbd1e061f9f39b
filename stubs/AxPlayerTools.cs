// Stand-in for the vendor's player tools library (AxPlayerTools): only the types the program names.
namespace AxPlayerTools.CT
{
	public class ColorTablePattern
	{
	}
}

namespace AxPlayerTools.API
{
	public struct WM_SIZINGBORDER
	{
	}
}
