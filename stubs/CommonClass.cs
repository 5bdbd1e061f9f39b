// Stand-in for the vendor's common class library (CommonClass).
namespace CommonClass.Msg
{
}
