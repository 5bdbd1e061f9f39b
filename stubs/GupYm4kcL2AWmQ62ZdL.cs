// Stand-in for an obfuscated vendor library that holds the capture window.
namespace GupYm4kcL2AWmQ62ZdL
{
	public class CaptureForm
	{
	}
}
