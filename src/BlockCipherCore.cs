using System;
using System.Security.Cryptography;

/// <summary>
/// Key and IV words, mode and block rounds of BlockCipher's transform. The AES decryption rounds
/// are run by the framework's Rijndael in ECB, one block at a time; CBC chaining is done here.
/// </summary>
internal class BlockCipherCore
{
    public enum CipherKeys
    {
        Encrypting,
        Decrypting
    }

    protected uint[] keyWords = new uint[8];
    protected uint[] ivWords = new uint[4];
    protected CipherMode cipherMode;
    protected int inputBlockSize = 16;
    protected int outputBlockSize = 16;
    private ICryptoTransform decryptor;

    /// <summary>
    /// Takes the first keySize / 32 words back as key bytes for the framework's decryptor.
    /// </summary>
    protected void ExpandKey(int keySize, ref uint[] keyWords)
    {
        byte[] key = new byte[keySize / 8];
        Buffer.BlockCopy(keyWords, 0, key, 0, key.Length);
        RijndaelManaged rijndael = new RijndaelManaged();
        rijndael.Mode = CipherMode.ECB;
        rijndael.Padding = PaddingMode.None;
        decryptor = rijndael.CreateDecryptor(key, new byte[16]);
    }

    /// <summary>
    /// Decrypts one block of four words. In CBC the result is xored with the IV, and the cipher
    /// block becomes the next IV.
    /// </summary>
    protected void ProcessBlock(ref uint[] block)
    {
        byte[] input = new byte[16];
        byte[] output = new byte[16];
        uint[] plain = new uint[4];
        Buffer.BlockCopy(block, 0, input, 0, 16);
        decryptor.TransformBlock(input, 0, 16, output, 0);
        Buffer.BlockCopy(output, 0, plain, 0, 16);
        if (cipherMode == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++)
            {
                plain[i] ^= ivWords[i];
                ivWords[i] = block[i];
            }
        }
        block = plain;
    }

    public static byte GetByte0(uint word)
    {
        return (byte)word;
    }

    public static byte GetByte1(uint word)
    {
        return (byte)(word >> 8);
    }

    public static byte GetByte2(uint word)
    {
        return (byte)(word >> 16);
    }

    public static byte GetByte3(uint word)
    {
        return (byte)(word >> 24);
    }
}
