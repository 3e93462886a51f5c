/*
 * Exposes the app's settings as static properties over three stores: a file-backed store for
 * display and behaviour preferences, a registry store for the serial name and number, and the
 * Windows Run key for starting with the system. Values are kept as strings: booleans through
 * bool.ToString and bool.Parse, the skin as a decimal integer and the reminder interval as
 * hexadecimal ticks. Each getter passes a default for a key that was never written. Reading
 * AutoRun is not side-effect free, because it rewrites the Run key whenever that key disagrees
 * with the stored flag.
 */
namespace Clock
{
    using System;
    using System.Globalization;

    public class AppSettings
    {
        private static HashHelper utilities = new HashHelper();
        /// <summary>
        /// Built once from the path in Main.optionsFile when the class is first used; every
        /// preference property below goes through this store.
        /// </summary>
        private static SettingsStore settingsStore = new SettingsStore(Main.optionsFile);
        /// <summary>
        /// A fixed tick count, so FirstStartDate is the same on every run and machine and is never
        /// read from storage.
        /// </summary>
        private static ulong firstStartTicks = 632779590168281250ul;
        private static RegistryOptions registryStore = new RegistryOptions("SOFTWARE\\GarteVik");

        /// <summary>
        /// Deleting the value is the "disabled" case, as opposed to writing the
        /// command.
        /// </summary>
        private static void SetAutoRun(bool enabled)
        {
            if (enabled)
            {
                RegistryHelper.SetValue("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", "GarteVik", Main.RUN_PARAMS);
            }
            else
            {
                RegistryHelper.DeleteValue("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", "GarteVik");
            }
        }

        /// <summary>
        /// The entry counts as registered only if it exactly matches Main.RUN_PARAMS. A
        /// stale path counts as not registered.
        /// </summary>
        private static bool IsAutoRunRegistered()
        {
            return Main.RUN_PARAMS.Equals(RegistryHelper.GetValue("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", "GarteVik", ""));
        }

        public static string CurrentLanguage
        {
            get
            {
                return settingsStore.GetValue("language", "");
            }
            set
            {
                settingsStore.SetValue("language", value);
            }
        }

        public static int CurrentClockSkin
        {
            get
            {
                // Returns 7 when the key is missing; a stored value that is not a decimal integer
                // makes int.Parse throw FormatException to the caller.
                return int.Parse(settingsStore.GetValue("currentclockskin", "7"));
            }
            set
            {
                settingsStore.SetValue("currentclockskin", value.ToString());
            }
        }

        public static System.DateTime FirstStartDate
        {
            get
            {
                // The constant is cast to long because DateTime takes signed ticks.
                return new System.DateTime((long)firstStartTicks);
            }
        }

        public static bool OpacityMode
        {
            get
            {
                // bool.Parse accepts only "True" or "False" (any case, with surrounding
                // whitespace), so a hand-edited value such as "1" throws FormatException.
                return bool.Parse(settingsStore.GetValue("opacitymode", bool.FalseString));
            }
            set
            {
                settingsStore.SetValue("opacitymode", value.ToString());
            }
        }

        public static bool AutoRun
        {
            get
            {
                // The default is True, so on a fresh settings file the first read of AutoRun also
                // writes the Run entry.
                bool flag = bool.Parse(settingsStore.GetValue("autorun", bool.TrueString));
                // Brings the Run key in line with the stored flag: stored True with the entry
                // missing or holding another path writes it; stored False with the entry present
                // deletes it.
                if (flag != IsAutoRunRegistered())
                {
                    SetAutoRun(flag);
                }
                return flag;
            }
            set
            {
                // The flag is saved before the registry call, so if SetAutoRun throws, the next
                // getter read still sees the new flag and retries the sync.
                settingsStore.SetValue("autorun", value.ToString());
                SetAutoRun(value);
            }
        }

        public static System.TimeSpan RegistrationRemindAfter
        {
            get
            {
                // Ticks are stored in hexadecimal; the default is zero ticks, giving "0". One
                // hour, 36000000000 ticks, is stored as "861C46800".
                string str = settingsStore.GetValue("rra", System.TimeSpan.Zero.Ticks.ToString("x"));
                // AllowHexSpecifier takes bare hex digits with no "0x" prefix, matching what the
                // setter writes with ToString("x").
                return new System.TimeSpan(long.Parse(str, NumberStyles.AllowHexSpecifier));
            }
            set
            {
                settingsStore.SetValue("rra", value.Ticks.ToString("x"));
            }
        }

        public static bool StartUpHide
        {
            get
            {
                return bool.Parse(settingsStore.GetValue("startuphide", bool.TrueString));
            }
            set
            {
                settingsStore.SetValue("startuphide", value.ToString());
            }
        }

        public static string SerialName
        {
            get
            {
                // The serial name and number live in the registry store under the app's key rather
                // than in the options file.
                return registryStore.GetValue("serialname", "");
            }
            set
            {
                registryStore.SetValue("serialname", value);
            }
        }

        public static string SerialNumber
        {
            get
            {
                return registryStore.GetValue("serialnumber", "");
            }
            set
            {
                registryStore.SetValue("serialnumber", value);
            }
        }

        public static bool TopMostShow
        {
            get
            {
                return bool.Parse(settingsStore.GetValue("topmost", bool.FalseString));
            }
            set
            {
                settingsStore.SetValue("topmost", value.ToString());
            }
        }

        public static bool TrayMode
        {
            get
            {
                return bool.Parse(settingsStore.GetValue("traymode", bool.TrueString));
            }
            set
            {
                settingsStore.SetValue("traymode", value.ToString());
            }
        }

        public static bool TransparentMode
        {
            get
            {
                return bool.Parse(settingsStore.GetValue("transmode", bool.FalseString));
            }
            set
            {
                settingsStore.SetValue("transmode", value.ToString());
            }
        }

        public static string UserPasswordHash
        {
            get
            {
                // The string is stored exactly as given; no hashing happens in this property.
                return settingsStore.GetValue("userpasshash", "");
            }
            set
            {
                settingsStore.SetValue("userpasshash", value);
            }
        }

        public static string WorkStationId
        {
            get
            {
                // Reads ProductId from the machine hive through the registry store, using an empty
                // default when it is absent.
                string productId = registryStore.ReadMachineValue("SOFTWARE\\Microsoft\\Windows\\CurrentVersion", "ProductId", "");
                // Hyphens are removed first, so the indices below count only the remaining
                // characters.
                productId = productId.Replace("-", "");
                // Picks thirteen characters at fixed indices in a fixed order and appends two
                // literal letters, giving 15 characters. The largest index is 18, so a ProductId
                // shorter than 19 characters after hyphen removal throws IndexOutOfRangeException,
                // which IsSerialValid catches.
                char[] chArray1 = new char[] { productId[0x10], productId[5], productId[7], productId[4], productId[0x12], productId[13], productId[2], productId[1], productId[11], productId[3], productId[14], productId[8], productId[10], 'H', 'T' };
                return new string(chArray1);
            }
        }
    }
}
