/*
 * Converts text to and from RSA ciphertext using a key pair stored in a named key container.
 * Encrypt turns UTF-8 text into OAEP-padded ciphertext written as hex pairs, and Decrypt parses
 * those pairs back to bytes and decrypts them. Both calls need the same key name so they reach the
 * same stored key pair.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

public static class Extensions
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Encrypt(this string stringToEncrypt, string key)
    {
        CspParameters cspParameters;
        RSACryptoServiceProvider rsaCryptoServiceProvider;
        byte[] encryptedData;
        bool valid;
        string Encrypt;

        if (string.IsNullOrEmpty(stringToEncrypt))
            throw new ArgumentException(lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(93932));

        valid = string.IsNullOrEmpty(key);
        
        if (valid)
            throw new ArgumentException(lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(94020));

        cspParameters = new CspParameters();
        // The key string names a container, and the provider loads the key pair stored under that
        // name or creates a new one.
        cspParameters.KeyContainerName = key;

        rsaCryptoServiceProvider = new RSACryptoServiceProvider(cspParameters);
        // Keeping the pair in the container lets a later Decrypt with the same name find it.
        rsaCryptoServiceProvider.PersistKeyInCsp = true;
        // true selects OAEP padding, which Decrypt also passes. RSA caps input length by key size,
        // so long text throws.
        encryptedData = rsaCryptoServiceProvider.Encrypt(Encoding.UTF8.GetBytes(stringToEncrypt), true);
        // Each byte becomes two uppercase hex digits joined by hyphens, so {0x0A, 0xFF} gives
        // "0A-FF".
        Encrypt = BitConverter.ToString(encryptedData);

        return Encrypt;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Decrypt(this string stringToDecrypt, string key)
    {
        string result;
        bool resultBool;
        RSACryptoServiceProvider rsaCryptoServiceProvider;

        byte[] decryptedData = null;

        resultBool = string.IsNullOrEmpty(stringToDecrypt);

       
        if (resultBool)
            throw new ArgumentException(lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(93932));

        resultBool = string.IsNullOrEmpty(key);
       
        if (resultBool)
            throw new ArgumentException(lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(94158));

        try
        {
            var cspParameters = new CspParameters();
            cspParameters.KeyContainerName = key;

            rsaCryptoServiceProvider = new RSACryptoServiceProvider(cspParameters);
            rsaCryptoServiceProvider.PersistKeyInCsp = true;

            string[] decryptArray = stringToDecrypt.Split(new[] { lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(0) }, StringSplitOptions.None);
            // Each piece is read as one hexadecimal byte, and a piece that is not hex throws
            // FormatException.
            byte[] encryptedBytes = Array.ConvertAll(decryptArray, s => Convert.ToByte(byte.Parse(s, System.Globalization.NumberStyles.HexNumber)));

            decryptedData = rsaCryptoServiceProvider.Decrypt(encryptedBytes, true);
        }
        finally
        {
        }

        // This runs only when decryption succeeded, because any exception above leaves the method
        // first.
        result = Encoding.UTF8.GetString(decryptedData) as string;

        return result;
    }
}
