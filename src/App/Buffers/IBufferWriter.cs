/*
 * Declares a writer contract that accepts a byte array and two integers.
 */
namespace App.Buffers
{
    internal interface IBufferWriter
    {
        void Write(byte[] p0, int p1, int p2);
    }
}
