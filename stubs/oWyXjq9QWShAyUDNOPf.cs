// Stand-in for an obfuscated vendor library: RegionCollection names ItemDescriptor only as a field type.
namespace oWyXjq9QWShAyUDNOPf.W1eDIF9BFjngRqYOXO6
{
	public class ItemDescriptor
	{
	}
}
