/*
 * Converts between ASCII digit text, packed BCD nibbles and unsigned integers, pads fixed-width
 * fields in byte buffers, and computes a table-driven 16-bit checksum. The string overload of
 * GMP_AscToBcd encodes the text to bytes and hands it to the ref overload, which checks every byte
 * is a digit and then calls Pla_AscToHex to pack two digits per byte. Pla_BcdToAsc works the other
 * way: it checks the nibbles and then calls Pla_HexToAsc. Pla_AscToHex reads each character
 * through Loc_ByteToNb. The only shared state is the read-only lookup table that CalculateCRC
 * uses.
 */
using System;
using System.Text;

public class Utility
{
    public const int ASCII = 1;
    public const int BCD = 2;
    public const int BINARY = 3;
    public const int APP_TAG = 4;
    public const int MNG_TAG = 5;
    public const int PROTOCOL_TAG = 6;
    /// <summary>
    /// STX and ETX hold the ASCII control codes 0x02 and 0x03.
    /// </summary>
    public const int STX = 2;
    public const int ETX = 3;
    /// <summary>
    /// Lookup table of 256 entries for CalculateCRC, indexed by a value from 0 to 255.
    /// </summary>
    static readonly ushort[] pu16CrcTable =
    {
        0, 4129, 8258, 12387, 16516, 20645, 24774, 28903,33032, 37161, 41290, 45419, 49548, 53677, 57806, 61935,
        4657, 528, 12915, 8786, 21173, 17044, 29431, 25302, 37689, 33560,45947, 41818, 54205, 50076, 62463, 58334,
        9314, 13379, 1056, 5121, 25830, 29895, 17572, 21637, 42346, 46411,34088, 38153, 58862, 62927, 50604, 54669,
        13907, 9842, 5649,1584, 30423, 26358, 22165, 18100, 46939, 42874, 38681, 34616,63455, 59390, 55197, 51132,
        18628, 22757, 26758, 30887, 2112, 6241,10242, 14371, 51660, 55789, 59790, 63919, 35144, 39273, 43274,
        47403,23285, 19156, 31415, 27286, 6769, 2640, 14899, 10770, 56317,52188, 64447, 60318, 39801, 35672, 47931, 43802, 27814, 31879,
        19684,23749, 11298, 15363, 3168, 7233, 60846, 64911, 52716, 56781,44330, 48395, 36200, 40265, 32407, 28342, 24277, 20212,
        15891, 11826, 7761, 3696, 65439, 61374, 57309, 53244, 48923, 44858,40793, 36728, 37256, 33193, 45514, 41451, 53516, 49453,
        61774,57711,4224, 161, 12482, 8419, 20484, 16421, 28742, 24679,33721, 37784, 41979, 46042, 49981, 54044, 58239, 62302,
        689,4752,8947, 13010, 16949, 21012, 25207, 29270, 46570, 42443,38312, 34185, 62830, 58703, 54572, 50445, 13538, 9411, 5280,
        1153,29798, 25671, 21540, 17413, 42971, 47098, 34713, 38840,59231, 63358, 50973, 55100, 9939, 14066, 1681, 5808,26199,
        30326, 17941, 22068, 55628, 51565, 63758, 59695, 39368, 35305,47498, 43435, 22596, 18533, 30726, 26663, 6336, 2273, 14466,
        10403, 52093,56156, 60223, 64286, 35833, 39896, 43963, 48026, 19061,23124, 27191, 31254, 2801, 6864, 10931, 14994, 64814, 60687, 56684,52557, 48554, 44427, 40424, 36297, 31782, 27655, 23652, 19525,
        15522,11395,7392, 3265, 61215, 65342, 53085, 57212, 44955, 49082, 36825, 40952,28183, 32310, 20053, 24180, 11923, 16050, 3793, 7920

    };

    public Utility()
    {
        
    }

    /// <summary>
    /// Returns the digits packed two per byte in (Length + 1) / 2 bytes, with an odd count giving a
    /// leading 0 nibble. For example, "123" becomes {0x01, 0x23}. Returns null if any byte is not
    /// '0'..'9' or if any step throws.
    /// </summary>
    public static byte[] GMP_AscToBcd(string Value)
    {
        byte[] NumByteBuf, buf;
        Encoding chrEncoding;
        ushort tmpLen;

        byte[] val = new byte[(Value.Length + 1) / 2];

        try
        {
            // The 32-byte buffer is replaced by the result of GetBytes. NumByteBuf has room for 16
            // packed bytes, so more than 32 digits throws and gives null.
            buf = new byte[32];
            NumByteBuf = new byte[16];
            chrEncoding = System.Text.Encoding.Default;
            tmpLen = (ushort)Value.Length;

            buf = chrEncoding.GetBytes(Value);
            // The output length equals the packed size, so the digits start at index 0 of
            // NumByteBuf.
            if (!GMP_AscToBcd(ref NumByteBuf, (ushort)((tmpLen + 1) / 2), ref buf, tmpLen))
            {
                return null;
            }

            for(int i = 0;i<val.Length;i++)
            {
                val[i] = NumByteBuf[i];
            }

            return val;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Copies the string's UTF-16 code units into bytes, two bytes per character, in the in-memory
    /// byte order of char.
    /// </summary>
    private static byte[] GMP_AscToBcd_V1(object Value)
    {
        byte[] Param;

        Param = new byte[((System.String)Value).Length * 2];
        System.Buffer.BlockCopy(((System.String)Value).ToCharArray(), 0, Param, 0, Param.Length);
        return Param;
    }

    /// <summary>
    /// Reads u16Len digit bytes from right to left, adding (byte - 48) times 1, 10, 100 and so on.
    /// For example, "123" gives 3 + 20 + 100 = 123. Convert.ToUInt16 throws if a term is negative
    /// or above 65535.
    /// </summary>
    public static ushort Pla_AscToU16(byte[] pu8StrIn, ushort u16Len)
    {
        ushort u16Cpt;
        ushort u16Multi = 1;
        ushort u16Value = 0;
        bool bLoop;

        for (u16Cpt = 0; bLoop = u16Cpt < u16Len; u16Cpt++)
        {
            u16Value += Convert.ToUInt16((pu8StrIn[u16Len - 1 - u16Cpt] - 48) * u16Multi);

            u16Multi *= 10;
        }
        return u16Value;
    }
    /// <summary>
    /// Works like Pla_AscToU16 but adds into a uint.
    /// </summary>
    public static uint Pla_AscToU32(byte[] pu8StrIn,ushort u16Len)
    {
        ushort u16Cpt;
        uint u32Multi = 1;
        uint u32Value = 0;
        bool bLoop;

        for (u16Cpt = 0; bLoop = u16Cpt < u16Len; u16Cpt++)
        {
            u32Value += (uint)((pu8StrIn[u16Len - 1 - u16Cpt] - 48) * u32Multi);

            u32Multi *= 10;
        }
        return u32Value;

    }
    /// <summary>
    /// Works like Pla_AscToU16 but adds into a ulong.
    /// </summary>
    public static ulong Pla_AscToU64(byte[] pu8StrIn, ushort u16Len)
    {
        ushort u16Cpt;
        ulong u64Multi = 1;
        ulong u64Value = 0;
        bool bLoop;

        for (u16Cpt = 0; bLoop = u16Cpt < u16Len; u16Cpt++)
        {
            u64Value += (ulong)(pu8StrIn[u16Len - 1 - u16Cpt] - 48) * u64Multi;

            u64Multi *= 10;
        }
        return u64Value;

    }
    /// <summary>
    /// u16Len counts output digits, so (u16Len + 1) / 2 input bytes are checked. A nibble above 9
    /// returns false and leaves pu8PtOut unchanged.
    /// </summary>
    public static bool Pla_BcdToAsc(ref byte[] pu8PtOut, ref byte[] pu8PtIn, ushort u16Len)
    {
        ushort u16Cpt;
        bool bRet = true;
        bool bLoop;

        for (u16Cpt = 0; bLoop = u16Cpt < (u16Len / 2 + u16Len % 2); u16Cpt++)
        {
            if ((pu8PtIn[u16Cpt] & 0x0F) > 9)
            {
                bRet = false;
                break;
            }
            if ((pu8PtIn[u16Cpt] & 0xF0) > 0x90)
            {
                bRet = false;
                break;
            }
        }
        if (bRet)
        {
            Pla_HexToAsc(ref pu8PtOut, ref pu8PtIn, u16Len);
        }
        return bRet;
    }
    /// <summary>
    /// When u16Len is odd, only the low nibble of the first byte is written, and the later pairs
    /// come from the following bytes through the u8Temp offset. For example, {0x01, 0xAB} with
    /// length 3 gives "1AB". pu8PtOut must hold u16Len bytes.
    /// </summary>
    public static byte[] Pla_HexToAsc(ref byte[] pu8PtOut, ref byte[] pu8PtIn, ushort u16Len)
    {
        ushort u16Cpt;
        ushort u16Cpt2;
        byte u8Temp;
        bool bLoop;

        u16Cpt = 0;
        u8Temp = 0;

        if (u16Len % 2 == 1)
        {
            pu8PtOut[u16Cpt] = Convert.ToByte((int)(pu8PtIn[u16Cpt] & 0x0F) + 48);
            u16Cpt++;
            u8Temp = 1;
        }
        for (u16Cpt2 = 0; bLoop = u16Cpt2 < u16Len / 2; u16Cpt2++)
        {
            pu8PtOut[u16Cpt++] = Convert.ToByte(((int)(pu8PtIn[u16Cpt2 + u8Temp] & 0xF0) >> 4) + 48);
            pu8PtOut[u16Cpt++] = Convert.ToByte((int)(pu8PtIn[u16Cpt2 + u8Temp] & 0x0F) + 48);
        }
        // Digit values 10 to 15 first land on 0x3A to 0x3F. Adding 7 moves them to 'A' to 'F'.
        for (u16Cpt2 = 0; bLoop = u16Cpt2 != u16Cpt; u16Cpt2++)
        {
            if (pu8PtOut[u16Cpt2] >= 0x3A)
            {
                pu8PtOut[u16Cpt2] += 7;
            }
        }
        return pu8PtOut;
    }
    /// <summary>
    /// Gives the nibble value of a hex character. Bytes from 0x41 up are shifted down by 7 before
    /// masking, so 'A' (0x41) and 'a' (0x61) both give 0x0A, and digits keep their low nibble.
    /// </summary>
    public static byte Loc_ByteToNb(byte u8Byte)
    {
        byte u32Valeur;

        if (u8Byte >= 0x41)
        {
            u32Valeur = Convert.ToByte(u8Byte - 0x07 & 0x0F);
        }
        else
        {
            u32Valeur = Convert.ToByte(u8Byte & 0x0F);
        }
        return u32Valeur;
    }

    /// <summary>
    /// Writes (u16LgIn + 1) / 2 bytes right-aligned in a field of u16LgOut bytes and leaves the
    /// leading bytes untouched. For example, "1234" with u16LgOut 3 gives start index 1, so out[1]
    /// = 0x12 and out[2] = 0x34.
    /// </summary>
    public static void Pla_AscToHex(ref byte[] pu8PtOut, ushort u16LgOut, ref byte[] pu8PtIn, ushort u16LgIn)
    {
        ushort u16Cpt;
        ushort u16Cpt2;
        ushort u16Cpt3;
        bool bLoop;
        bool bOdd;

        u16Cpt = 0;
        u16Cpt3 = 0;
        u16Cpt = (ushort)(u16Cpt + u16LgOut - (u16LgIn + 1) / 2);

        bOdd = u16LgIn % 2 == 1;
        // An odd count puts its first character alone in the low nibble of the first output byte.
        if (bOdd)
        {
            pu8PtOut[u16Cpt] = Convert.ToByte(Loc_ByteToNb(pu8PtIn[u16Cpt3++]) & 0x0F);
            u16Cpt++;
        }

        for (u16Cpt2 = 0; bLoop = u16Cpt2 < u16LgIn / 2; u16Cpt2++)
        {
            pu8PtOut[u16Cpt] = Convert.ToByte(Loc_ByteToNb(pu8PtIn[u16Cpt3++]) << 4 & 0xF0);
            pu8PtOut[u16Cpt] += Convert.ToByte(Loc_ByteToNb(pu8PtIn[u16Cpt3++]) & 0x0F);
            u16Cpt++;
        }
    }
    /// <summary>
    /// Rejects any byte outside '0'..'9' before packing. On false, the output is not written.
    /// </summary>
    public static bool Pla_AscToBcd(ref byte[] pu8PtOut, ushort u16LgOut, ref byte[] pu8PtIn, ushort u16LgIn)
    {
        ushort u16Cpt;
        bool bLoop;
        bool bRet = true;

        for (u16Cpt = 0; bLoop = u16Cpt < u16LgIn; u16Cpt++)
        {
            if (pu8PtIn[u16Cpt] < 0x30 || pu8PtIn[u16Cpt] > 0x39)
            {
                bRet = false;
                break;
            }
        }
        if (bRet)
        {
            Pla_AscToHex(ref pu8PtOut, u16LgOut, ref pu8PtIn, u16LgIn);
        }
        return bRet;
    }

        /// <summary>
        /// Same check and packing as Pla_AscToBcd.
        /// </summary>
        public static bool GMP_AscToBcd(ref byte[] pu8PtOut, ushort u16LgOut, ref byte[] pu8PtIn, ushort u16LgIn)
    {
        ushort u16Cpt;
        bool bRet = true;

        for (u16Cpt = 0; u16Cpt < u16LgIn; u16Cpt++)
        {
            if (pu8PtIn[u16Cpt] < 0x30 || pu8PtIn[u16Cpt] > 0x39)
            {
                bRet = false;
                break;
            }
        }
        if (bRet)
        {
            Pla_AscToHex(ref pu8PtOut, u16LgOut, ref pu8PtIn, u16LgIn);
        }
        return bRet;
    }


    /// <summary>
    /// srcIndex serves as both the read position and the counter toward len. Bytes are copied until
    /// min(src.Length, len), then spaces are added until len. For example, "AB" with srcIndex 0 and
    /// len 5 gives "AB   ".
    /// </summary>
    public static void PutStr(ref byte[] buf, int destIndex, byte[] src, int srcIndex, int len)
    {
        int srcLen;
        bool b1;

        srcLen = src.Length;
        b1 = srcLen > len;
        if (b1)
        {
            srcLen = len;
        }

        while (srcIndex < srcLen)
        {
            buf[destIndex] = src[srcIndex];
            srcIndex++;
            destIndex++;
        }
        while (srcIndex < len)
        {
            buf[destIndex] = 0x20;
            srcIndex++;
            destIndex++;
        }
    }
    /// <summary>
    /// Left-pads with '0' to len characters. For example, "42" with len 5 gives "00042". The copy
    /// loop moves len - tmpLen = src.Length bytes starting at srcIndex, even when src is longer
    /// than len.
    /// </summary>
    public static void PutNbr(ref byte[] buf, int destIndex, byte[] src, int srcIndex, int len)
    {
        int tmpLen;
        int i;

        tmpLen = len - src.Length;

        i = 0;
        while (i < tmpLen)
        {
            buf[destIndex++] = 0x30;
            i++;
        }

        i = tmpLen;
        while (i < len)
        {
            buf[destIndex++] = src[srcIndex++];
            i++;
        }
    }

    /// <summary>
    /// Works like PutNbr, but pads with 0x00 bytes for BCD fields.
    /// </summary>
    public static void PutNbrBCD(ref byte[] buf, int destIndex, byte[] src, int srcIndex, int len)
    {
        int tmpLen;
        int i;

        tmpLen = len - src.Length;

        i = 0;
        while (i < tmpLen)
        {
            buf[destIndex++] = 0;
            i++;
        }

        i = tmpLen;
        while (i < len)
        {
            buf[destIndex++] = src[srcIndex++];
            i++;
        }
    }

    /// <summary>
    /// len is an exclusive end index, not a count. Bytes from index to len - 1 become spaces.
    /// </summary>
    public static void FillSpace(ref byte[] array, int len, int index)
    {
        int i;

        i = index;

        while (i < len)
        {
            array[i] = 0x20;
            i++;
        }
    }

    /// <summary>
    /// Returns true as soon as any character is a hex letter a–f or A–F. Other letters do not
    /// count, and an empty string gives false.
    /// </summary>
    public static bool IsAlpha(string str)
    {
        int i;
        bool bRet;

        bRet = false;

        for (i = 0; i < str.Length; i++)
        {
            if ((str[i] >= 'a') && (str[i] <= 'f'))
            {
                bRet = true;
                break;
            }
            if ((str[i] >= 'A') && (str[i] <= 'F'))
            {
                bRet = true;
                break;
            }
        }
        return (bRet);
    }
    
    /// <summary>
    /// Starts from 0xFFFF. For each of the first len bytes, the high byte of crc XOR the data byte
    /// picks a table entry, which is XORed with crc shifted left 8. The ushort cast drops the upper
    /// bits. When len is 0 or less, the result is 0xFFFF.
    /// </summary>
    public static ushort CalculateCRC(byte[] buf, int len)
    {
        ushort crc;
        int index;
        bool b1;

        crc = 0xFFFF;

        index = 0;

        b1 = len > 0;
        while (b1)
        {
            crc = (ushort)(pu16CrcTable[(((crc) >> 8) ^ buf[index])] ^ ((crc) << 8));
            len--;
            index++;
            b1 = len > 0;
        }
        return (crc);
    }
}
