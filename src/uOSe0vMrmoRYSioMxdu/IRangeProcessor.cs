/*
 * Contract that takes two integers, maps an integer to a value, and reports two bounds.
 */
namespace uOSe0vMrmoRYSioMxdu
{
    internal interface IRangeProcessor
    {
        void SetRange(int p0, int p1);
        int GetValue(int p0);
        void GetBounds(out int p0, out int p1);
    }
}
