// Stand-in for the vendor's domain library (Domain): only the types the program names.
namespace Domain
{
	public class ColorSpace
	{
	}
}
