/*
 * Encrypts and decrypts strings with a BlockCipher in CBC mode, and takes both key and IV from the
 * password by truncating it or padding it with spaces. Encrypt feeds ASCII bytes through a
 * CryptoStream in 3-byte chunks and returns the ciphertext as a Default-encoding string. Decrypt
 * turns that string back into bytes with the same encoding and reads them through a decrypting
 * CryptoStream.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

public class SymmetricCipher
{
    private SymmetricAlgorithm algorithm;

    public SymmetricCipher()
    {
        algorithm = new BlockCipher();
        algorithm.Mode = CipherMode.CBC;
        // GenerateIV matters because its length later sets the IV size passed to GetLegalIV.
        algorithm.GenerateKey();
        algorithm.GenerateIV();
    }

    public byte[] EncryptBytes(byte[] data, int offset, int count, string password)
    {
        string text = Encoding.Default.GetString(data, offset, count);
        return Encoding.Default.GetBytes(Encrypt(text, password));
    }

    public string Encrypt(string text, string password)
    {
        // Null or empty text or password returns null rather than throwing.
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(password))
            return null;

        byte[] buffer = new byte[3];
        byte[] input = Encoding.ASCII.GetBytes(text);
        MemoryStream source = new MemoryStream();
        source.Write(input, 0, input.Length);
        source.Position = 0L;
        MemoryStream target = new MemoryStream();

        algorithm.Key = GetLegalKey(password);
        algorithm.IV = GetLegalIV(password, algorithm.IV.Length);
        CryptoStream crypto = new CryptoStream(target, algorithm.CreateEncryptor(), CryptoStreamMode.Write);

        long total = source.Length;
        int done = 0;
        while (done < total)
        {
            int read = source.Read(buffer, 0, buffer.Length);
            crypto.Write(buffer, 0, read);
            done += read;
        }
        // Closing the CryptoStream writes the final block to target before ToArray reads it.
        crypto.Close();

        return Encoding.Default.GetString(target.ToArray());
    }

    public byte[] DecryptBytes(byte[] data, int offset, int count, string password)
    {
        string text = Encoding.Default.GetString(data, offset, count);
        return Encoding.Default.GetBytes(Decrypt(text, password));
    }

    public string Decrypt(string text, string password)
    {
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(password))
            return null;

        byte[] buffer = new byte[3];
        MemoryStream source = new MemoryStream(Encoding.Default.GetBytes(text));
        MemoryStream target = new MemoryStream();

        algorithm.Key = GetLegalKey(password);
        algorithm.IV = GetLegalIV(password, algorithm.IV.Length);
        CryptoStream crypto = new CryptoStream(source, algorithm.CreateDecryptor(), CryptoStreamMode.Read);

        long total = source.Length;
        int done = 0;
        while (done < total)
        {
            int read = crypto.Read(buffer, 0, buffer.Length);
            // done counts plaintext bytes, which can be fewer than source.Length, so a zero read
            // is what ends the loop.
            if (read == 0)
                break;
            target.Write(buffer, 0, read);
            done += read;
        }
        crypto.Close();

        return Encoding.ASCII.GetString(target.ToArray());
    }

    private byte[] GetLegalKey(string password)
    {
        string key;
        if (algorithm.LegalKeySizes.Length > 0)
        {
            KeySizes sizes = algorithm.LegalKeySizes[0];
            int size = sizes.MinSize;
            // Grows size in SkipSize steps from MinSize until it covers the password's bits or
            // reaches MaxSize. With sizes 128 to 256 in steps of 64, a 20-character password (160
            // bits) yields 192 bits and is padded to 24 characters.
            while (password.Length * 8 > size && sizes.SkipSize > 0 && size < sizes.MaxSize)
                size += sizes.SkipSize;

            if (password.Length * 8 > size)
                key = password.Substring(0, size / 8);
            else
                key = password.PadRight(size / 8, ' ');
        }
        else
            key = password;

        return Encoding.ASCII.GetBytes(key);
    }

    private byte[] GetLegalIV(string password, int length)
    {
        // Uses the same truncate-or-pad rule at the IV length, so key and IV both start with the
        // password's leading characters.
        if (password.Length > length)
            return Encoding.ASCII.GetBytes(password.Substring(0, length));
        return Encoding.ASCII.GetBytes(password.PadRight(length, ' '));
    }
}
