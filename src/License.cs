using System;
using System.Text;
using System.Text.RegularExpressions;
using Utilities;
using System.Security.Cryptography;
using System.Linq;
using System.Security;



namespace CableLicenseTool
{
    public class License
    {
        private bool allBlank;

        private byte[] inputBlock;

        private bool inputValid;

        private byte[] licenseData;
        public static bool verifyPassword(string password)
        {
            return GenerateSaltedHash(password, salt1).SequenceEqual(pwhash);
        }

        public static byte[] GenerateSaltedHash(string password, byte[] salt)
        {
            byte[] passwordArray = Encoding.UTF8.GetBytes(password);
            byte[] saltedPassword = new byte[passwordArray.Length + salt.Length];
            SHA256Managed hashpassword = new SHA256Managed();
            Array.Copy(passwordArray, 0, saltedPassword, 0, passwordArray.Length);
            Array.Copy(salt, 0, saltedPassword, passwordArray.Length, salt.Length);

            return hashpassword.ComputeHash(saltedPassword);
        }


        private ushort[] inputKeysA = new ushort[4];

        private ushort[] inputKeysB = new ushort[4];

        // There are two keys used to derive the serial keys from the module's serial number and vendor ID.
        //      This array contains the first key in 16-bit chunks.
        private ushort[] serialKeysA = { 0x0000, 0x0000, 0x0000, 0x0000 };

        // This contains the second key, in 16-bit chunks.
        private ushort[] serialKeysB = { 0x0000, 0x0000, 0x0000, 0x0000 };

        // Constructor is called with the license string from the file and the password.
        public License(string input, string password)
        {
            const int headerLength = 0x18;
            const int licenseBlockLength = 0x40;
            const int inputLength = headerLength + licenseBlockLength;
            input = Regex.Replace(input, "[^0-9A-F]", "");
            if (input.Length != (inputLength * 2))
            {
                inputValid = false;
            }
            else
            {
                byte[] headerData = ByteArrayUtils.HexStringToByteArray(input.Substring(0, headerLength * 2));
                this.licenseData = ByteArrayUtils.HexStringToByteArray(input.Substring(headerLength * 2, licenseBlockLength * 2));
                this.VendorID = headerData[0];
                this.serialNumber = ByteArrayUtils.getUInt(headerData, 2);
                byte[] serialKeys = this.calculateSerialKeys(serialNumber, (byte)this.VendorID);
                applyPassword(password, serialKeys);
                // fill up the input keys arrays with the serial keys calculated from the module serial number and vendor ID.
                for (int i = 0; i < 4; i++)
                {
                    this.inputKeysA[i] = ByteArrayUtils.getUShort(serialKeys, i * 2);
                    this.inputKeysB[i] = ByteArrayUtils.getUShort(serialKeys, (i * 2) + 0x8);
                }
                // decode
                this.inputValid = this.DecodeLicenseBlock(this.licenseData, this.inputKeysA, this.inputKeysB);
                if (!this.allBlank && this.inputValid)
                {
                    this.Married = this.licenseData[16] == 0x66;
                    this.CipherEnabled = (this.licenseData[0x11] & 1) == 1;
                    this.BetaEnabled = (this.licenseData[0x11] & 2) == 2;
                    this.OsirisEnabled = (this.licenseData[0x11] & 4) == 4;
                    this.DumpEnabled = (this.licenseData[0x11] & 8) == 8;
                    this.PartLocked = (this.licenseData[0x11] & 0x10) == 0x10;
                    if (this.licenseData[0x20] == 0xa5)
                    {
                        this.OsirisProEnabled = (this.licenseData[0x21] & 1) == 1;
                        this.RomEditEnabled = (this.licenseData[0x21] & 2) == 2;
                        this.LicenseCount = (this.licenseData[0x24] * 0x100) + this.licenseData[0x25];
                        this.ARCCount = (this.licenseData[0x26] * 0x100) + this.licenseData[0x27];
                    }
                    else
                    {
                        this.OsirisProEnabled = false;
                        this.RomEditEnabled = false;
                        this.LicenseCount = 0;
                    }
                }
            }
        }

        private static byte[] salt1 =
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        private static byte[] salt2 =
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        private static byte[] pwhash =
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        private static void applyPassword(string password, byte[] keys)
        {
            byte[] pwbyte = GenerateSaltedHash(password, salt2);
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] ^= pwbyte[i];
            }
        }

        public bool BetaEnabled { get; set; }

        public bool CipherEnabled { get; set; }

        public bool DumpEnabled { get; set; }

        public bool ForceNewVendorID { get; set; }

        public bool InputValid
        {
            get
            {
                return this.inputValid;
            }
        }

        public int LicenseCount { get; set; }

        public int ARCCount { get; set; }

        public bool Married { get; set; }

        public bool OsirisEnabled { get; set; }

        public bool OsirisProEnabled { get; set; }

        public bool PartLocked { get; set; }

        public string PartString { get; set; }

        public bool RomEditEnabled { get; set; }


        private uint serialNumber;

        public uint SerialNumber { get { return this.serialNumber; } }

        public int VendorID { get; set; }


        public byte[] calculateNewLicenseBlock(byte[] licenseBlock)
        {
            if (licenseBlock.Length != 0x40)
            {
                return null;
            }
            uint licenseCounter = ByteArrayUtils.getUInt(licenseBlock, 0);
            ushort secureAdd;
            ushort secureXor;
            calculateChecksums(licenseBlock, out secureAdd, out secureXor);
            encryptMainBlock(licenseBlock, licenseCounter, 4, 60);
            uint word = ByteArrayUtils.getUInt(licenseBlock, 0);
            word = this.ScrambleForwards(word, this.inputKeysA, this.inputKeysB);
            ByteArrayUtils.WriteToArray(licenseBlock, 0, word);
            word = ((uint)secureAdd << 16) + secureXor;
            word = this.ScrambleForwards(word, this.inputKeysA, this.inputKeysB);
            ByteArrayUtils.WriteToArray(licenseBlock, 60, word);
            return licenseBlock;
        }

        public byte[] calculateSerialKeys(uint serialNumber, byte vendorID)
        {
            byte[] keys = new byte[16];
            uint scrambledSerial = this.ScrambleForwards(serialNumber, this.serialKeysA, this.serialKeysB);
            uint scrambledVendorID = this.ScrambleForwards(vendorID, this.serialKeysB, this.serialKeysA);
            uint keyWord = scrambledSerial ^ scrambledVendorID;
            for (int i = 0; i < 4; i++)
            {
                keyWord = this.ScrambleForwards(keyWord, this.serialKeysA, this.serialKeysB);
                ByteArrayUtils.WriteToArray(keys, (i * 4), keyWord);
            }
            return keys;
        }

        public byte[] ProcessOutput()
        {
            byte[] licenseBlock = new byte[0x40];
            for (int i = 0; i < 0x40; i++)
            {
                licenseBlock[i] = 0xff;
            }
            uint licenseCounter = ByteArrayUtils.getUInt(inputBlock, 0) + 1;
            ByteArrayUtils.WriteToArray(licenseBlock, 0, licenseCounter);
            string partString = this.getPartString();
            for (int i = 0; i < 5; i++)
            {
                licenseBlock[8 + i] = (byte)partString[i];
            }
            if (this.Married)
            {
                licenseBlock[0x10] = 0x66;
            }
            else
            {
                licenseBlock[0x10] = 0;
            }
            licenseBlock[0x11] = this.getCapsByte();
            for (int i = 0x20; i < 0x30; i++)
            {
                licenseBlock[i] = 0;
            }
            licenseBlock[0x20] = 0xa5;
            licenseBlock[0x21] = this.getCapsByte2();
            licenseBlock[0x24] = (byte)(this.LicenseCount >> 8);
            licenseBlock[0x25] = (byte)(this.LicenseCount);
            licenseBlock[0x26] = (byte)(this.ARCCount >> 8);
            licenseBlock[0x27] = (byte)(this.ARCCount);
            if (this.ForceNewVendorID)
            {
                licenseBlock[14] = 0x10;
                licenseBlock[15] = (byte)this.VendorID;
                byte[] newKeyArray = calculateSerialKeys(this.SerialNumber, licenseBlock[0xf]);
                Array.Copy(newKeyArray, 0, licenseBlock, 0x30, 12);
                Array.Copy(newKeyArray, 12, licenseBlock, 0x1c, 4);
            }

            licenseBlock = calculateNewLicenseBlock(licenseBlock);
            return licenseBlock;
        }

        private static void calculateChecksums(byte[] licenseBlock, out ushort secureAdd, out ushort secureXor)
        {
            secureAdd = 0;
            secureXor = 0;
            for (int i = 4; i < licenseBlock.Length - 4; i += 2)
            {
                secureAdd = (ushort)(secureAdd + ByteArrayUtils.getUShort(licenseBlock, i));
                secureXor = (ushort)(secureXor ^ ByteArrayUtils.getUShort(licenseBlock, i));
            }
        }

        // When the input license block is decoded, use the decrypted information to determine if the license is valid or not.
        private bool DecodeLicenseBlock(byte[] licenseBlock, ushort[] KeysA, ushort[] KeysB)
        {
            // the first 32 bits are the license counter.
            uint licenseCounter = ByteArrayUtils.getUInt(licenseBlock, 0);
            licenseCounter = this.ScrambleBackwards(licenseCounter, KeysA, KeysB);
            uint word = ByteArrayUtils.getUInt(licenseBlock, 0);
            word = this.ScrambleBackwards(word, KeysA, KeysB);
            ByteArrayUtils.WriteToArray(licenseBlock, 0, word);
            // the last 32 bits hold the checksums; decode them and write them back to the array.
            word = ByteArrayUtils.getUInt(licenseBlock, 60);
            word = this.ScrambleBackwards(word, KeysA, KeysB);
            ByteArrayUtils.WriteToArray(licenseBlock, 60, word);
            // Loop through the middle encoded block and decode
            for (int i = 1; i < 15; i++)
            {
                uint data = ByteArrayUtils.getUInt(licenseBlock, (i * 4));
                // decode
                data = this.ScrambleBackwards(data, KeysA, KeysB);
                // de-obfuscate
                data -= (uint)(licenseCounter + i - 1);
                
                // write back decoded data
                ByteArrayUtils.WriteToArray(licenseBlock, (i * 4), data);
            }
            // every license block of all 0xff is the same, so we need to take this into account here
            this.allBlank = true;
            for (int i = 0; i < 0x40; i++)
            {
                if (licenseBlock[i] != 0xff)
                {
                    this.allBlank = false;
                    break;
                }
            }
            // compute the checksums from the decoded block
            ushort computedAdd;
            ushort computedXor;
            calculateChecksums(licenseBlock, out computedAdd, out computedXor);
            // verify checksums
            ushort secureAdd = ByteArrayUtils.getUShort(licenseBlock, 0x3c);
            ushort secureXor = ByteArrayUtils.getUShort(licenseBlock, 0x3e);
            if (this.allBlank || ((secureAdd == computedAdd) && (secureXor == computedXor)))
            {
                // save the decoded block.
                this.inputBlock = licenseBlock;
                return true;
            }
            return false;
        }

        private void encryptMainBlock(byte[] licenseBlock, uint licenseCounter, int begin, int end)
        {
            int wordIndex = 0;
            for (int i = begin; i < end; i += 4)
            {
                uint word = ByteArrayUtils.getUInt(licenseBlock, i) + (uint)(licenseCounter + wordIndex);
                word = this.ScrambleForwards(word, this.inputKeysA, this.inputKeysB);
                ByteArrayUtils.WriteToArray(licenseBlock, i, word);
                wordIndex++;
            }
        }

        private byte getCapsByte()
        {
            byte caps = 0;
            if (this.CipherEnabled)
            {
                caps |= 1;
            }
            if (this.BetaEnabled)
            {
                caps |= 2;
            }
            if (this.OsirisEnabled && !this.OsirisProEnabled)
            {
                caps |= 4;
            }
            if (this.DumpEnabled)
            {
                caps |= 8;
            }
            if (this.PartLocked)
            {
                caps |= 0x10;
            }
            return caps;
        }

        private byte getCapsByte2()
        {
            byte caps = 0;
            if (this.OsirisProEnabled)
            {
                caps |= 1;
            }
            if (this.RomEditEnabled)
            {
                caps |= 2;
            }
            return caps;
        }

        private string getPartString()
        {
            char[] result = { 'X', 'X', 'X', 'X', 'X' };
            for (int i = 0; i < 5; i++)
            {
                char c = (char)licenseData[8 + i];
                if (((c >= 'A') && (c <= 'Z')) || ((c >= '0') && (c <= '9')))
                {
                    result[i] = c;
                }
            }
            return new string(result);
        }

        private void mix(ref ushort a, ref ushort b, ref ushort c)
        {
            a = (ushort)(a - b);
            a = (ushort)(a - c);
            a = (ushort)(a ^ (c >> 13));
            b = (ushort)(b - c);
            b = (ushort)(b - a);
            b = (ushort)(b ^ (a << 8));
            c = (ushort)(c - a);
            c = (ushort)(c - b);
            c = (ushort)(c ^ (b >> 13));
            a = (ushort)(a - b);
            a = (ushort)(a - c);
            a = (ushort)(a ^ (c >> 12));
            b = (ushort)(b - c);
            b = (ushort)(b - a);
            b = (ushort)(b ^ (a << 16));
            c = (ushort)(c - a);
            c = (ushort)(c - b);
            c = (ushort)(c ^ (b >> 5));
            a = (ushort)(a - b);
            a = (ushort)(a - c);
            a = (ushort)(a ^ (c >> 3));
            b = (ushort)(b - c);
            b = (ushort)(b - a);
            b = (ushort)(b ^ (a << 10));
            c = (ushort)(c - a);
            c = (ushort)(c - b);
            c = (ushort)(c ^ (b >> 15));
        }

        private ushort scramble16(ushort a, ushort b, ushort c)
        {
            this.mix(ref a, ref b, ref c);
            return c;
        }

        // Return the scrambled value of the input.
        private uint ScrambleBackwards(uint input, ushort[] KeysA, ushort[] KeysB)
        {
            ushort high = (ushort)(input >> 0x10);
            ushort low = (ushort)input;
            for (int i = 0; i < 4; i++)
            {
                ushort mixed = this.scramble16(KeysA[3 - i], KeysB[3 - i], high);
                ushort previousHigh = high;
                high = (ushort)(low ^ mixed);
                low = previousHigh;
            }
            return (uint)((high * 0x10000) + low);
        }

        private uint ScrambleForwards(uint input, ushort[] KeysA, ushort[] KeysB)
        {
            ushort high = (ushort)(input >> 0x10);
            ushort low = (ushort)input;
            for (int i = 0; i < 4; i++)
            {
                ushort mixed = this.scramble16(KeysA[i], KeysB[i], low);
                ushort previousHigh = high;
                high = low;
                low = (ushort)(previousHigh ^ mixed);
            }
            return (uint)((high * 0x10000) + low);
        }

    }
}
