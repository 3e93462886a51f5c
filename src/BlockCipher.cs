/*
 * Configures a SymmetricAlgorithm for 128-bit blocks, keys of 128, 192 or 256 bits, zero padding
 * and ECB by default. Decryption is handed to BlockCipherTransform, with the key and IV fields
 * passed by reference.
 */
using System.Security.Cryptography;

public sealed class BlockCipher : SymmetricAlgorithm
{
	public BlockCipher()
	{
		this.LegalKeySizesValue = new KeySizes[] { new KeySizes(128, 256, 64) };
		this.LegalBlockSizesValue = new KeySizes[] { new KeySizes(128, 128, 0) };
		this.BlockSize = 128;
		this.KeySize = 128;
		this.Padding = PaddingMode.Zeros;
		this.Mode = CipherMode.ECB;
	}

	public override ICryptoTransform CreateEncryptor(byte[] key, byte[] iv)
	{
		return null;
	}


	public override ICryptoTransform CreateDecryptor(byte[] key, byte[] iv)
	{
		this.Key = key;
		// The IV argument is applied only in CBC mode; in ECB the existing IV field is passed on
		// unchanged.
		if (Mode == CipherMode.CBC)
			this.IV = iv;
		return new BlockCipherTransform(KeySize, ref KeyValue, ref IVValue, ModeValue, BlockCipherCore.CipherKeys.Decrypting);
	}

	public override void GenerateIV()
	{
		this.IV = new byte[16];
	}

	public override void GenerateKey()
	{
		Key = new byte[KeySize / 8];
		for (int index = Key.GetLowerBound(0); index < Key.GetUpperBound(0); index++)
			Key[index] = 0;
	}

	public override CipherMode Mode
	{
		set
		{
			CipherMode mode = value;
			switch (mode)
			{
				// CBC and ECB are the only accepted modes; any other mode throws
				// CryptographicException.
				case CipherMode.CBC:
				case CipherMode.ECB:
					ModeValue = value;
					return;
				default:
					throw new CryptographicException("Specified CipherMode is not supported.");
			}
		}
	}
}
