// Stand-in for an obfuscated vendor library: AppSettings names TaskController only as a field type.
namespace vTi2sGwg0lKn0br1kLZ
{
	public class TaskController
	{
	}
}
