// Stand-in for the vendor's project upgrade library (ProjectUpgrade), which AudioController imports and does not use.
namespace ProjectUpgrade.General.Base
{
}

namespace ProjectUpgrade.General.MessageObjects
{
}
