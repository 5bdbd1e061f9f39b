// Stand-in for the vendor's encryption library (EncryptionPackage): the device's packet cipher, whose
// algorithm is not in the code. This plain stand-in records each call on standard output and leaves the
// data as it is.
using System;

namespace EncryptionPackage
{
	public static class PacketCipher
	{
		public static void Encrypt(byte[] data, byte[] header, int headerOffset, int headerLength, int dataOffset)
		{
			Console.WriteLine("PacketCipher: encrypt {0} bytes with header {1}", data.Length, BitConverter.ToString(header, headerOffset, headerLength));
		}
	}
}
