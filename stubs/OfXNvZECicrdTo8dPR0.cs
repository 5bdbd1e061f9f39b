// Stand-in for an obfuscated vendor library: WiringBlock names Material only as the type it stores.
namespace OfXNvZECicrdTo8dPR0
{
	public class Material
	{
	}
}
