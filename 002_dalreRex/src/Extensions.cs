using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

public static class Extensions
{
    /// <summary>
    /// Encrypt a string using public key Cryptography
    /// </summary>
    /// <param name="stringToEncrypt">The string to encrypt</param>
    /// <param name="key">The public key encryption string</param>
    /// <exception cref="ArgumentException">the string or key were null or empty</exception>
    /// <returns>the encrypted string</returns>
    public static string Encrypt(this string stringToEncrypt, string key)
    {
        if (string.IsNullOrEmpty(stringToEncrypt))
            throw new ArgumentException("Invalid String to Encrypt");
        if (string.IsNullOrEmpty(key))
            throw new ArgumentException("Invalid Key");

        string result;
        // The key argument names a key container on the machine. Opening a name with no container
        // creates a new key pair under it.
        var cspParams = new CspParameters { KeyContainerName = key };

        var rsaProvider = new RSACryptoServiceProvider(cspParams);
        rsaProvider.PersistKeyInCsp = true;

        var bytesToEncrypt = Encoding.UTF8.GetBytes(stringToEncrypt);
        // true selects OAEP padding, and Decrypt must pass the same flag. Input size is capped by
        // the key: a 1024-bit key takes at most 128 - 42 = 86 UTF-8 bytes. Longer input throws
        // CryptographicException.
        var encryptedBytes = rsaProvider.Encrypt(bytesToEncrypt, true);
        // Output looks like "0A-FF-3C", which is the format Decrypt splits.
        result = BitConverter.ToString(encryptedBytes);

        return result;
    }


    /// <summary>
    /// Decrypt a string using public key Cryptography
    /// </summary>
    /// <param name="stringToDecrypt">The dash-separated hex string to decrypt</param>
    /// <param name="key">The key container name</param>
    /// <exception cref="ArgumentException">the string or key were null or empty</exception>
    /// <returns>the decrypted string</returns>
    public static string Decrypt(this string stringToDecrypt, string key)
    {
        string result = null;

        if (string.IsNullOrEmpty(stringToDecrypt))
            throw new ArgumentException("Invalid String To Decrypt");
        if (string.IsNullOrEmpty(key))
            throw new ArgumentException("Invalid Key");

        try
        {

            var cspParams = new CspParameters { KeyContainerName = key };

            var rsaProvider = new RSACryptoServiceProvider(cspParams);
            rsaProvider.PersistKeyInCsp = true;

            string[] strConv = stringToDecrypt.Split(new[] { "-" }, StringSplitOptions.None);
            // A piece that is not a hex byte throws FormatException.
            byte[] decryptArray = Array.ConvertAll(strConv, s => byte.Parse(s, NumberStyles.HexNumber));

            var bytes = rsaProvider.Decrypt(decryptArray, true);

            result = Encoding.UTF8.GetString(bytes);
        }
        finally
        {
        
        }

        return result;
    }
}
