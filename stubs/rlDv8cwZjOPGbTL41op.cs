// Stand-in for an obfuscated vendor library: AppSettings names SharedService only as a field type.
namespace rlDv8cwZjOPGbTL41op
{
	public class SharedService
	{
	}
}
