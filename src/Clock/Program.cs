/*
 * Starts the app. Console output goes to log.log next to the executable, then the main form runs
 * only if no window titled GarteVik already exists and the executable's payload hash matches the
 * expected hash. Separate helpers test for the -auto argument, check the stored serial and report
 * whether the 30-day trial has ended. The serial check decrypts the stored key with the serial
 * name and compares its first 15 characters with AppSettings.WorkStationId.
 */
namespace Clock
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public class Launcher
    {
        [STAThread]
        private static void Main()
        {
            try
            {
                // This StreamWriter constructor creates or truncates the file, so each start
                // replaces the previous log.
                StreamWriter textWriter = new StreamWriter(Application.StartupPath + Path.DirectorySeparatorChar + "log.log");
                // AutoFlush writes each line at once, so the log still has the last entries if the
                // process dies.
                textWriter.AutoFlush = true;
                Console.SetOut(textWriter);
            }
            catch (IOException)
            {
                // A running copy holds the log file open: this launch logs to the console and still
                // looks for that copy.
            }
            Console.Out.WriteLine("Start " + DateTime.Now);
            try
            {
                // Short-circuit evaluation means the hash is checked only when no other copy was
                // found.
                if (!FindCopyApplication() && CheckApplicationHash())
                {
                    // Reading AutoRun here brings the Run key in line with the stored flag before
                    // the form opens.
                    bool autoRun = AppSettings.AutoRun;
                    Style.EnableVisualStyles();
                    MainForm mainForm = new MainForm();
                    Application.Run(mainForm);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from startup or the message loop are logged here, so the "Stop" line
                // below is still written.
                Console.WriteLine(ex);
            }
            Console.Out.WriteLine("Stop " + DateTime.Now);
            Console.Out.Flush();
        }

        public static bool HasAutoArgument()
        {
            foreach (string argument in Environment.GetCommandLineArgs())
            {
                // ToLower makes the match case-insensitive. The array also holds the program path,
                // which is checked like any other element.
                if ("-auto".Equals(argument.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool FindCopyApplication()
        {
            Console.Out.WriteLine("FindCopyApplication");
            int window = Win32.FindWindow(null, "GarteVik");
            // A positive handle means another copy is running. It is asked to restore its window,
            // and this launch returns true so that Main exits without opening a form.
            if (window > 0)
            {
                Win32.SendMessage((uint)window, Win32.WM_SYSCOMMAND, Win32.SC_RESTORE, 0);
                Console.Out.WriteLine("Copy application find");
                return true;
            }
            return false;
        }

        public static bool IsSerialValid()
        {
            ProductKey productKey;
            try
            {
                // Any parse failure, whatever the exception type, counts as an invalid serial.
                productKey = ProductKey.Parse(AppSettings.SerialNumber);
            }
            catch
            {
                return false;
            }
            if ((productKey == null) || productKey.Encrypted == "")
            {
                return false;
            }
            string str = new SymmetricCipher().Decrypt(productKey.Encrypted, AppSettings.SerialName);
            // The decrypted text must be exactly 16 characters. Only the first 15 are compared,
            // matching the 15-character WorkStationId, so the last character is not checked.
            if ((str == null) || (str.Length != 0x10))
            {
                return false;
            }
            try
            {
                // WorkStationId throws IndexOutOfRangeException for a short ProductId; that case
                // is reported as invalid.
                return AppSettings.WorkStationId.Equals(str.Substring(0, 15));
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
        }

        private static bool CheckApplicationHash()
        {
            try
            {
                byte[] buffer = ControlStyler.GetExpectedHash();
                byte[] buffer2 = new ControlStyler(Application.ExecutablePath).GetPayloadHash();
                // A missing hash or a length mismatch fails before the byte-by-byte comparison.
                if ((buffer2 == null) || ((buffer == null) || (buffer.Length != buffer2.Length)))
                {
                    return false;
                }
                int index = 0;
                while (index < buffer.Length)
                {
                    if (buffer[index] != buffer2[index])
                    {
                        return false;
                    }
                    index++;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsTrialExpired()
        {
            // Expired once 30 days have passed since FirstStartDate, or when the system clock
            // reads earlier than that date. Because FirstStartDate is fixed, the window does not
            // depend on when the app was installed.
            return ((AppSettings.FirstStartDate.AddDays(30.0) <= DateTime.Now) || (DateTime.Now < AppSettings.FirstStartDate));
        }
    }
}
