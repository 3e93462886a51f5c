using System.IO;
using System.Reflection;
using Clock;
using Xunit;

// The program keeps its settings, lists and languages in process-wide singletons: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts the program's list managers back to the state of a new start.
/// </summary>
internal class TestState
{
    /// <summary>
    /// Drops the clock and city managers so that the next use reads clocks.wtl and towns.wtt again,
    /// as a restart of the program would; with deleteFiles the folder is empty first.
    /// </summary>
    public static void Restart(bool deleteFiles)
    {
        foreach (ClockItem item in ClockManager.Manager.List)
            item.Dispose();
        ClockManager.Manager = null;
        typeof(ClockApplication).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        if (deleteFiles)
        {
            File.Delete(Main.CLOCK_LIST);
            File.Delete(Main.TOWN_LIST);
        }
    }

    /// <summary>
    /// Leaves the copy unregistered, as on a new machine: the serial name and number read empty
    /// and their registry values are gone.
    /// </summary>
    public static void ClearSerial()
    {
        AppSettings.SerialName = "";
        AppSettings.SerialNumber = "";
        RegistryHelper.DeleteValue("SOFTWARE\\GarteVik", "serialname");
        RegistryHelper.DeleteValue("SOFTWARE\\GarteVik", "serialnumber");
    }

    /// <summary>
    /// A private field of one of the program's forms or controls.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
