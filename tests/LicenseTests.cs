using CableLicenseTool;
using Xunit;
using static CableLicenseTool.Tests.LicenseFiles;

namespace CableLicenseTool.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void ValidFileGivesBackItsOptions()
        {
            License license = new License(Encrypt(Block(5, true, 0x1B, 0x02, 300, 7)), Password);

            Assert.True(license.InputValid);
            Assert.Equal(123456u, license.SerialNumber);
            Assert.Equal(0x2A, license.VendorID);
            Assert.True(license.Married);
            Assert.True(license.CipherEnabled);
            Assert.True(license.BetaEnabled);
            Assert.False(license.OsirisEnabled);
            Assert.True(license.DumpEnabled);
            Assert.True(license.PartLocked);
            Assert.False(license.OsirisProEnabled);
            Assert.True(license.RomEditEnabled);
            Assert.Equal(300, license.LicenseCount);
            Assert.Equal(7, license.ARCCount);
        }

        [Fact]
        public void BlockWithoutExtendedMarkerHasNoExtendedOptions()
        {
            byte[] block = Block(5, false, 0x04, 0x03, 300, 7);
            block[0x20] = 0;
            License license = new License(Encrypt(block), Password);

            Assert.True(license.InputValid);
            Assert.True(license.OsirisEnabled);
            Assert.False(license.OsirisProEnabled);
            Assert.False(license.RomEditEnabled);
            Assert.Equal(0, license.LicenseCount);
        }

        [Fact]
        public void OtherPasswordAlteredOrShortFileIsRefused()
        {
            string file = Encrypt(Block(5, true, 0x01, 0, 1, 1));
            char[] altered = file.ToCharArray();
            altered[file.Length - 40] = altered[file.Length - 40] == '0' ? '1' : '0';

            Assert.True(new License(file, Password).InputValid);
            Assert.False(new License(file, "other password").InputValid);
            Assert.False(new License(new string(altered), Password).InputValid);
            Assert.False(new License(file.Substring(0, file.Length - 2), Password).InputValid);
        }

        [Fact]
        public void UpdateWithNewVendorIdOpensWithNewOptionsAndNextCounter()
        {
            License license = new License(Encrypt(Block(5, true, 0x01, 0, 1, 1)), Password);
            license.CipherEnabled = false;
            license.OsirisEnabled = true;
            license.RomEditEnabled = true;
            license.LicenseCount = 9;
            license.ForceNewVendorID = true;
            license.VendorID = 0x55;

            string update = Header + Hex(license.ProcessOutput());
            License reopened = new License(update, Password);

            Assert.True(reopened.InputValid);
            Assert.True(reopened.Married);
            Assert.False(reopened.CipherEnabled);
            Assert.True(reopened.OsirisEnabled);
            Assert.True(reopened.RomEditEnabled);
            Assert.Equal(9, reopened.LicenseCount);
            Assert.Equal(CounterWord(6), update.Substring(Header.Length, 8));
        }
    }
}
