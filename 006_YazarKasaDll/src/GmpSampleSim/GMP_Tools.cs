using System;
using System.Text;


namespace GmpSampleSim
{
  ///////////// CLASS TO CONVERT STRINGS TO BYTE-ARRAYS AND VICE//////////////////////
  class GMP_Tools
  {
    /// <summary>
    /// Decodes a byte-array as UTF-8
    /// </summary>
    /// <param name="arr">byte-array with characters to decode</param>
    /// <see cref="System.Text.Encoding.GetEncoding(int)"/>
    public static string SetEncoding(byte[] arr)
    {
      // decode as UTF-8
      Encoding code = Encoding.GetEncoding(65001);
      return code.GetString(arr);

    }

    /// <summary>
    /// Provides encoding for all turkish and english characters
    /// </summary>
    /// <param name="arr">byte-array with characters to encode</param>
    /// <param name="index">specify the index at which we begin decoding</param>
    /// <param name="len">specify the length over which we wish to decode</param>
    /// <returns></returns>
    public static string SetEncoding(byte[] arr, int index, int len)
    {
      // encoding for Turkish
      Encoding code = Encoding.GetEncoding("iso-8859-9");
      // Decodes only len bytes starting at index; a terminator inside that range is decoded too,
      // not treated as the end.
      return code.GetString(arr, index, len);
    }
    /// <summary>
    /// Method created to convert from C# string to char[] taking into account the Turkish characters
    /// , were problems were experienced with C#'s standard sting->char[] encoding
    /// </summary>
    /// <param name="str">String to be converted</param>
    /// <returns></returns>
    public static byte[] GetBytesFromString(string str)
    {
      // One extra byte holds the 0 terminator; each char becomes exactly one byte, so the length
      // is str.Length + 1. An empty string gives a single 0 byte.
      byte[] arr = new byte[str.Length + 1];
      int i = 0;
      foreach (char c in str)
      {
        // Turkish letters and the euro sign are mapped by hand to single bytes; Latin-1 range
        // chars pass through unchanged.
        if (c == 286)
          arr[i] = 208;
        else if (c == 220)
          arr[i] = 220;
        else if (c == 350)
          arr[i] = 222;
        else if (c == 304)
          arr[i] = 221;
        else if (c == 214)
          arr[i] = 214;
        else if (c == 199)
          arr[i] = 199;
        else if (c == 'I')
          arr[i] = 73;
        else if (c == 287)
          arr[i] = 240;
        else if (c == 252)
          arr[i] = 252;
        else if (c == 351)
          arr[i] = 254;
        else if (c == 'i')
          arr[i] = 105;
        else if (c == 246)
          arr[i] = 246;
        else if (c == 231)
          arr[i] = 231;
        else if (c == 305)
          arr[i] = 253;
        else if (c==8364)
          arr[i] = 128;
        else
          arr[i] = Convert.ToByte(c);

        i++;
      }
      // The device reads the bytes as a 0-terminated string, which is why the trailing 0 is
      // written.
      arr[i] = 0;
      return arr;
    }
    /// <summary>
    /// Method to convert from char[] to C# string taking into account possible Turkish character
    /// </summary>
    /// <param name="byt">byte-array to convert</param>
    /// <returns></returns>
    public static string GetStringFromBytes(byte[] byt)
    {
      string str = "";

      // Stops at the first 0 byte or at the array end, so an unterminated buffer is still read
      // safely and anything after a 0 is ignored.
      for (int i = 0; i < byt.Length && byt[i] != 0; i++)
      {
        // This table mirrors GetBytesFromString, e.g. 208 gives "Ğ" and "Ğ" gives 208, so text
        // round-trips through the device.
        if (byt[i] == 208)
          str = str + "Ğ";
        else if (byt[i] == 220)
          str = str + "Ü";
        else if (byt[i] == 222)
          str = str + "Ş";
        else if (byt[i] == 221)
          str = str + "İ";
        else if (byt[i] == 214)
          str = str + "Ö";
        else if (byt[i] == 199)
          str = str + "Ç";
        else if (byt[i] == 73)
          str = str + "I";
        else if (byt[i] == 240)
          str = str + "ğ";
        else if (byt[i] == 252)
          str = str + "ü";
        else if (byt[i] == 254)
          str = str + "ş";
        else if (byt[i] == 105)
          str = str + "i";
        else if (byt[i] == 246)
          str = str + "ö";
        else if (byt[i] == 231)
          str = str + "ç";
        else if (byt[i] == 253)
          str = str + "ı";
        else if (byt[i] == 128)
          str = str + "€";
        else
          str = str + Convert.ToString((char)byt[i]);
      }
      return str;
    }

  }
}
