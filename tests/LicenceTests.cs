/*
 * Checks the exe's integrity hash, product keys and their base-36 groups, a start while log.log is
 * held, the BlockCipher decryptor against the framework's Rijndael, serial validation and the
 * limits of an unregistered copy. Serial values are cleared after use so later tests see an
 * unregistered copy.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Clock;
using Xunit;

public class LicenceTests
{
    [Fact]
    public void BuiltExePassesIntegrityCheckAndChangedCopyFails()
    {
        // The built exe's payload hash must match the expected one; flipping the low bit of its
        // last byte in a memory copy must change it.
        string path = typeof(Launcher).Assembly.Location;
        Assert.Equal(ControlStyler.GetExpectedHash(), new ControlStyler(path).GetPayloadHash());
        byte[] bytes = File.ReadAllBytes(path);
        bytes[bytes.Length - 1] ^= 1;
        Assert.NotEqual(ControlStyler.GetExpectedHash(), new ControlStyler(new MemoryStream(bytes)).GetPayloadHash());
    }

    [Fact]
    public void ParseReadsBackSerialAndRefusesBadOnes()
    {
        // Each number is written in base 36, digits 0-9 then A-Z: 46 = 1·36+10 is 1A, 1295 =
        // 35·36+35 is ZZ, 123456 is 2N9C.
        ProductKey key = new ProductKey(new Base36Number[] { 1, 46, 1295, 36, 123456 });
        Assert.Equal("00001-0001A-000ZZ-00010-2N9C", ProductKey.Parse(key.Serial).Serial);
        // Four groups instead of five throw ArgumentException; # is no base-36 digit and throws
        // WrongNumberException.
        Assert.Throws<ArgumentException>(delegate { ProductKey.Parse("00001-0001A-000ZZ-2N9C"); });
        Assert.Throws<WrongNumberException>(delegate { ProductKey.Parse("00001-0001A-000#Z-00010-2N9C"); });
        // ZZZZZZZ is 36^7−1 = 78,364,164,095, past int.MaxValue, and ZZZZ is 1,679,615, past
        // short.MaxValue 32,767.
        Assert.Throws<OverflowException>(delegate { return (int)new Base36Number("ZZZZZZZ"); });
        Assert.Throws<OverflowException>(delegate { return (short)new Base36Number("ZZZZ"); });
    }

    /// <summary>
    /// A running copy holds log.log open: a second start still goes on to look for that copy.
    /// </summary>
    [Fact]
    public void StartWithTheLogHeldByARunningCopyStillLooksForIt()
    {
        StreamWriter held = new StreamWriter(Path.Combine(Application.StartupPath, "log.log"));
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console output is captured, then restored with the log closed in finally, even if Main
        // throws.
        Console.SetOut(output);
        try
        {
            typeof(Launcher).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }
        finally
        {
            Console.SetOut(console);
            held.Close();
        }
        // FindCopyApplication in the output shows Main went on past the held log to look for a
        // running copy.
        Assert.Contains("FindCopyApplication", output.ToString());
    }

    [Theory]
    [InlineData(CipherMode.ECB, 16)]
    [InlineData(CipherMode.CBC, 16)]
    [InlineData(CipherMode.ECB, 32)]
    [InlineData(CipherMode.CBC, 32)]
    public void BlockCipherDecryptsFrameworkAes(CipherMode mode, int keyLength)
    {
        byte[] key = new byte[keyLength];
        byte[] iv = new byte[16];
        byte[] plain = new byte[48];
        // Seeded by key length, so each case has its own repeatable data; 48 bytes are three
        // 16-byte blocks, so no padding is needed.
        Random random = new Random(keyLength);
        random.NextBytes(key);
        random.NextBytes(iv);
        random.NextBytes(plain);
        RijndaelManaged aes = new RijndaelManaged();
        aes.Mode = mode;
        aes.Padding = PaddingMode.None;
        byte[] encrypted = aes.CreateEncryptor(key, iv).TransformFinalBlock(plain, 0, plain.Length);

        BlockCipher cipher = new BlockCipher();
        cipher.Mode = mode;
        // The framework's ciphertext is read back through BlockCipher's decryptor with the same
        // mode, key and IV.
        CryptoStream stream = new CryptoStream(new MemoryStream(encrypted), cipher.CreateDecryptor(key, iv), CryptoStreamMode.Read);
        byte[] decrypted = new byte[plain.Length];
        stream.Read(decrypted, 0, decrypted.Length);
        Assert.Equal(plain, decrypted);
    }

    /// <summary>
    /// With no ProductId in the registry (a new machine has none): a serial with no name decrypts
    /// to nothing, and one that decrypts to 16 characters has no workstation id to match.
    /// </summary>
    [Fact]
    public void SerialWithoutNameOrProductIdIsNotValid()
    {
        AppSettings.SerialName = "";
        AppSettings.SerialNumber = "12345-ABCDE-00000-ZZZZZ-1A2B3";
        Assert.False(Launcher.IsSerialValid());
        AppSettings.SerialName = "Someone";
        AppSettings.SerialNumber = "00001-00002-00003-00004-5";
        Assert.False(Launcher.IsSerialValid());
        TestState.ClearSerial();
    }

    [Fact]
    public void UnregisteredCopyKeepsFourClocksAndLocksTheMenus()
    {
        TestState.Restart(true);
        TestState.ClearSerial();
        MainForm form = new MainForm();
        Menu.MenuItemCollection menus = form.Menu.MenuItems;
        menus[0].MenuItems[0].PerformClick();
        Assert.Equal(8, ClockManager.Manager.Count);
        // Called directly with the form as sender, after one Add took the list to 8; from then on
        // four clocks remain in the list and panel, with Add, Delete and top menus 1 to 3
        // disabled, though cities were added and a clock moved to Tokyo.
        form.EnableClockMenus(form, null);
        ClockApplication.Manager.AddItem(new CityTimeZone("Lima", 45));
        ClockApplication.Manager.AddItem(new CityTimeZone("Tokyo", 235));
        ((ClockItem)ClockManager.Manager.List[0]).TownTimeZone = ClockApplication.Manager.GetTimeZoneCity("Tokyo");
        Assert.Equal(4, ClockManager.Manager.Count);
        Assert.Equal(4, form.Controls[0].Controls.Count);
        Assert.False(menus[0].MenuItems[0].Enabled);
        Assert.False(menus[0].MenuItems[1].Enabled);
        for (int i = 1; i <= 3; i++)
            Assert.False(menus[i].Enabled);
        form.Dispose();
    }
}
