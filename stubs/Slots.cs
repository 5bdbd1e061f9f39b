// Stand-in for the vendor's slot library (Slots): LayerEntry names SlotGroup only as the type it stores.
namespace Slots
{
	public class SlotGroup
	{
	}
}
