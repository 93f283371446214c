using System;

namespace Utilities
{
    // Byte helpers for the license data: values are read and written most significant byte first.
    public static class ByteArrayUtils
    {
        public static byte[] HexStringToByteArray(string hex)
        {
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return result;
        }

        public static uint getUInt(byte[] array, int offset)
        {
            return ((uint)getUShort(array, offset) << 16) + getUShort(array, offset + 2);
        }

        public static ushort getUShort(byte[] array, int offset)
        {
            return (ushort)((array[offset] << 8) + array[offset + 1]);
        }

        public static void WriteToArray(byte[] array, int offset, uint value)
        {
            for (int i = 0; i < 4; i++)
            {
                array[offset + i] = (byte)(value >> (24 - (i * 8)));
            }
        }
    }
}
