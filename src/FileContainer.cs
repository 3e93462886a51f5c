/*
 * Loads a whole file or stream into memory and finds the first place an 8-byte marker occurs in
 * it. The marker is a hex string parsed to a ulong and written little-endian by BinaryWriter.
 * FindSignature scans once, caches the offset in signatureOffset, and subclasses use that offset
 * together with fileBytes. DataContainer supplies its own marker string.
 */
using System.Globalization;
using System.IO;

public class FileContainer
{
    public const int NotFoundIndex = -1;

    protected byte[] fileBytes = null;
    protected byte[] headerSignature = new byte[8];
    protected int signatureOffset = -1;

    public FileContainer(string path, string signature)
    {
        FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
        LoadBytes(stream);
        stream.Close();
        WriteSignature(signature);
    }

    public FileContainer(Stream stream, string signature)
    {
        LoadBytes(stream);
        WriteSignature(signature);
    }

    private void WriteSignature(string signature)
    {
        new BinaryWriter(new MemoryStream(headerSignature)).Write(ulong.Parse(signature, NumberStyles.AllowHexSpecifier));
    }

    protected void LoadBytes(Stream stream)
    {
        fileBytes = new byte[stream.Length];
        stream.Seek(0L, SeekOrigin.Begin);
        stream.Seek(0L, SeekOrigin.Begin);
        stream.Read(fileBytes, 0, (int)stream.Length);
    }

    public int FindSignature()
    {
        // Scans only while unfound, so a hit is reused on later calls but a failed search runs
        // again every time.
        if (signatureOffset == NotFoundIndex)
        {
            // Stops eight bytes before the end so the 8-byte compare stays inside the array; input
            // shorter than 8 bytes is never scanned.
            for (int i = 0; i < fileBytes.Length - 7; i++)
            {
                if (SignatureAt(i))
                {
                    signatureOffset = i;
                    break;
                }
            }
        }
        return signatureOffset;
    }

    private bool SignatureAt(int offset)
    {
        for (int j = 0; j < headerSignature.Length; j++)
        {
            if (fileBytes[offset + j] != headerSignature[j])
                return false;
        }
        return true;
    }
}

public class DataContainer : FileContainer
{
    public DataContainer(string path) : base(path, "002000123456789")
    {
    }

    public DataContainer(Stream stream) : base(stream, "002000123456789")
    {
    }
}
