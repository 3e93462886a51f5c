/*
 * Returns the Base64 MD5 of a string's UTF-16 little-endian bytes, or an empty string for empty
 * input.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public class HashHelper
{
    public HashHelper()
    {
    }

    public static string ComputeHash(string text)
    {
        if (text.Length == 0)
            return "";

        MD5 md5 = new MD5CryptoServiceProvider();
        byte[] hash = md5.ComputeHash(Encoding.Unicode.GetBytes(text));
        return Convert.ToBase64String(hash);
    }
}
