// Stand-in for an obfuscated vendor library: the program passes CaptureOptions around without using
// any of its members.
namespace uPy2BmEUwTKdTwDQs3e
{
	public class CaptureOptions
	{
	}
}
