/*
 * Wraps a block cipher core as an ICryptoTransform that handles one 16-byte block per call. The
 * constructor loads the key and, in CBC mode, the IV as little-endian 32-bit words, then expands
 * the key. Each transform reads four words, runs ProcessBlock on them in place and writes them
 * back. CanTransformMultipleBlocks is false, so CryptoStream hands it one block at a time.
 */
using System;
using System.Security.Cryptography;

internal class BlockCipherTransform : BlockCipherCore, ICryptoTransform, IDisposable
{
    private CipherKeys cipherKeys;
    private bool canReuseTransform = true;
    private bool canTransformMultipleBlocks = false;

    public BlockCipherTransform(int keySize, ref byte[] key, ref byte[] iv, CipherMode mode, CipherKeys keys)
    {
        // Reads key.Length / 4 words, so a 16-byte key fills four words and bytes past a multiple
        // of four are not read.
        for (int i = 0; i < key.Length / 4; i++)
            keyWords[i] = ReadWord(key, i * 4);

        cipherMode = mode;
        // The IV words are loaded only for CBC; other modes leave ivWords as they are.
        if (cipherMode == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++)
                ivWords[i] = ReadWord(iv, i * 4);
        }

        cipherKeys = keys;
        ExpandKey(keySize, ref keyWords);
    }

    public void Dispose()
    {
    }

    public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
        uint[] block = new uint[4];
        for (int i = 0; i < 4; i++)
            block[i] = ReadWord(inputBuffer, inputOffset + i * 4);

        ProcessBlock(ref block);

        for (int i = 0; i < 4; i++)
            WriteWord(block[i], outputBuffer, outputOffset + i * 4);

        // Reports inputCount as processed, while exactly 16 bytes are read and written whatever
        // the count.
        return inputCount;
    }

    public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
    {
        // Empty final input yields an empty array; otherwise the input is handled as one whole
        // 16-byte block, with no padding added or removed here.
        if (inputCount <= 0)
            return new byte[0];

        byte[] output = new byte[16];
        uint[] block = new uint[4];
        for (int i = 0; i < 4; i++)
            block[i] = ReadWord(inputBuffer, inputOffset + i * 4);

        ProcessBlock(ref block);

        for (int i = 0; i < 4; i++)
            WriteWord(block[i], output, i * 4);

        return output;
    }

    public bool CanReuseTransform
    {
        get { return canReuseTransform; }
    }

    public bool CanTransformMultipleBlocks
    {
        get { return canTransformMultipleBlocks; }
    }

    public int InputBlockSize
    {
        get { return inputBlockSize; }
    }

    public int OutputBlockSize
    {
        get { return outputBlockSize; }
    }

    private static uint ReadWord(byte[] data, int offset)
    {
        // Little-endian: bytes 01 02 03 04 at offset give the word 0x04030201.
        return (uint)data[offset + 3] << 24 | (uint)data[offset + 2] << 16 | (uint)data[offset + 1] << 8 | data[offset];
    }

    private static void WriteWord(uint word, byte[] data, int offset)
    {
        data[offset] = GetByte0(word);
        data[offset + 1] = GetByte1(word);
        data[offset + 2] = GetByte2(word);
        data[offset + 3] = GetByte3(word);
    }
}
