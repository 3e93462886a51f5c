using System;
using System.IO;
using System.Security.Cryptography;

public class ControlStyler : FileContainer
{
    // The signature, then the hash that the build stamps after it. Non-zero values make the
    // compiler keep all three as one 24-byte block in the exe.
    protected static ulong[] KeyWords = new ulong[] { 0x001000123456789UL, 1UL, 1UL };

    public ControlStyler(string path) : base(path, "001000123456789")
    {
    }

    public ControlStyler(Stream stream) : base(stream, "001000123456789")
    {
    }

    /// <summary>
    /// The expected hash is the 16 bytes held in KeyWords[1] and KeyWords[2].
    /// </summary>
    public static byte[] GetExpectedHash()
    {
        return GetKeyBytes();
    }

    public static byte[] GetKeyBytes()
    {
        // Each ulong contributes 8 bytes in host byte order.
        byte[] key = new byte[16];
        Array.Copy(BitConverter.GetBytes(KeyWords[1]), 0, key, 0, 8);
        Array.Copy(BitConverter.GetBytes(KeyWords[2]), 0, key, 8, 8);
        return key;
    }

    public byte[] GetPayloadHash()
    {
        // Null when the signature is absent.
        if (FindSignature() == NotFoundIndex)
            return null;

        // Hashes the file with the 24-byte block cut out, so stamping the hash leaves the hash
        // unchanged. Example: a 1000-byte file with the block at 200 hashes bytes 0-199 and
        // 224-999.
        byte[] payload = new byte[fileBytes.Length - 24];
        Array.Copy(fileBytes, 0, payload, 0, signatureOffset);
        Array.Copy(fileBytes, signatureOffset + 24, payload, signatureOffset, fileBytes.Length - 24 - signatureOffset);
        return new MD5CryptoServiceProvider().ComputeHash(payload);
    }
}
