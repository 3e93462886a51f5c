/*
 * Holds a five-part key of base-36 numbers parsed from dash-separated text. It renders the key
 * back as a serial, or packs it into 16 bytes. The constructor rejects any count other than five,
 * so Parse throws for text with a different number of dashes.
 */
using System;
using System.Text;

public class ProductKey
{
    private Base36Number[] codeParts = null;

    public ProductKey(Base36Number[] parts)
    {
        if (parts.Length != 5)
            throw new ArgumentException("Wrong codePart length");
        codeParts = parts;
    }

    public static ProductKey Parse(string text)
    {
        string[] texts = text.Split('-');
        Base36Number[] parts = new Base36Number[texts.Length];
        for (int i = 0; i < texts.Length; i++)
            parts[i] = new Base36Number(texts[i]);
        return new ProductKey(parts);
    }

    public string Encrypted
    {
        get
        {
            byte[] data = new byte[16];
            for (int i = 0; i < 4; i++)
                Array.Copy(BitConverter.GetBytes(codeParts[i].NumericValue), 0, data, i * 3, 3);
            Array.Copy(BitConverter.GetBytes(codeParts[4].NumericValue), 0, data, 12, 4);
            return Encoding.Default.GetString(data);
        }
    }

    public string Serial
    {
        get
        {
            StringBuilder serial = new StringBuilder();
            for (int i = 0; i < 4; i++)
            {
                // The first four parts go through ToPaddedString(5) and are each followed by a
                // dash; the last is appended unpadded, with no trailing dash.
                serial.Append(codeParts[i].ToPaddedString(5));
                serial.Append('-');
            }
            serial.Append(codeParts[4].ToString());
            return serial.ToString();
        }
    }

    public override string ToString()
    {
        return Serial;
    }

    private static uint ToUInt32(string text)
    {
        byte[] bytes = Encoding.Default.GetBytes(text);
        byte[] word = new byte[4];
        // Copies at most four bytes; shorter text leaves the high bytes zero, so two bytes give a
        // value below 65536.
        Array.Copy(bytes, word, bytes.Length > 3 ? 4 : bytes.Length);
        return BitConverter.ToUInt32(word, 0);
    }
}
