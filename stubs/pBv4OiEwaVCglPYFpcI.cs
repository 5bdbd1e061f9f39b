// Stand-in for an obfuscated vendor library: AppSettings names ServiceHost only as a field type.
namespace pBv4OiEwaVCglPYFpcI
{
	public class ServiceHost
	{
	}
}
