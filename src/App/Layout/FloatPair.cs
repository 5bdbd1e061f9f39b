/*
 * Two floats laid out in order, X then Y, with 1-byte packing.
 */
using System.Runtime.InteropServices;

namespace App.Layout
{
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
    public struct FloatPair
    {
        public float X;

        public float Y;
    }
}
