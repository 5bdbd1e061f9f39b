// Stand-in for the vendor's SWPlayerTools and SW libraries: AppSettings imports both namespaces and
// uses nothing from them.
namespace SWPlayerTools
{
}

namespace SW
{
}
