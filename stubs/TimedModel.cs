// Stand-in for the vendor's timed model library (TimedModel), which ImageCheckBox imports and does not use.
namespace TimedModel
{
}
