/*
 * Contract for writing and reading a pixel as four bytes and reporting its integer position.
 */
namespace App.Pixels
{
    internal interface IPixelBuffer
    {
        void SetPixel(byte p0, byte p1, byte p2, byte p3);
        void GetPixel(out byte p0, out byte p1, out byte p2, out byte p3);
        void GetPixelPosition(out int p0, out int p1);
    }
}
