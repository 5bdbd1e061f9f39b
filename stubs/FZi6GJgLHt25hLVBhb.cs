// Stand-in for an obfuscated vendor library: the product or data type that a channel unit is built for.
namespace FZi6GJgLHt25hLVBhb
{
	public enum AudioFormat
	{
	}
}
