using System;
using System.Text;
using CableLicenseTool;
using Utilities;

namespace CableLicenseTool.Tests
{
    // Makes license files with the program's own encoder.
    static class LicenseFiles
    {
        public const string Password = "test password";

        // Vendor ID 0x2A, serial number 123456.
        public const string Header = "2A000001E240000000000000000000000000000000000000";

        public static byte[] Block(uint counter, bool married, byte caps, byte caps2, int licenseCount, int arcCount)
        {
            byte[] block = new byte[0x40];
            ByteArrayUtils.WriteToArray(block, 0, counter);
            Encoding.ASCII.GetBytes("AB12C").CopyTo(block, 8);
            block[0x10] = (byte)(married ? 0x66 : 0);
            block[0x11] = caps;
            block[0x20] = 0xa5;
            block[0x21] = caps2;
            ByteArrayUtils.WriteToArray(block, 0x24, (uint)((licenseCount << 16) + arcCount));
            return block;
        }

        public static string Encrypt(byte[] plainBlock, string password = Password)
        {
            License keys = new License(Header + new string('0', 0x80), password);
            return Header + "\r\n" + Hex(keys.calculateNewLicenseBlock(plainBlock));
        }

        // The first word of an encrypted block depends on the license counter alone.
        public static string CounterWord(uint counter)
        {
            return Encrypt(Block(counter, false, 0, 0, 0, 0)).Substring(Header.Length + 2, 8);
        }

        public static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
