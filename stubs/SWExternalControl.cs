// Stand-in for the vendor's external control library (SWExternalControl): AudioController imports it.
namespace SWExternalControl
{
}
