// Stand-in for an obfuscated vendor namespace that the colour setup imports: the string decoder behind
// which the program hides its strings. It decodes nothing: every call returns an empty string.
namespace XJAG46IKh7JAVkK7hfA
{
	public static class EO1KPjkP884svrCQ0gO
	{
		public static string mP0JrAQmLK95h(byte[] data)
		{
			return "";
		}
	}
}
