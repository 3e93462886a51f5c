/*
 * Checks TimeZones entries by index, the Manager form's add, edit and delete tabs, a TownClock
 * following its ClockItem's city, and how cities and clocks survive a restart. The list tests
 * start with TestState.Restart(true), so only the cities they add exist, and saved cities are read
 * back from towns.wtt.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Clock;
using Xunit;

/// <summary>
/// The time zone table, the city list in towns.wtt and the clocks' cities.
/// </summary>
public class TimeZoneTests
{
    private static ArrayList SavedTowns()
    {
        return ((TownTimeZoneList)DataBank.Load(Main.TOWN_LIST, typeof(TownTimeZoneList))).TownTimeZones;
    }

    [Theory]
    [InlineData(85, 13, 12)]
    [InlineData(35, 8, 7)]
    [InlineData(235, 21, 21)]
    public void LocalTimeFollowsDaylightSaving(int index, int summerHour, int winterHour)
    {
        // At UTC noon the local hour gives the offset: index 85 reads 12 in January and 13 in
        // July, 35 reads 7 and 8, and 235 reads 21 in both.
        TimeZoneItem zone = TimeZones.GetTimeZone(index);
        Assert.Equal(summerHour, zone.ToLocalTime(new DateTime(2024, 7, 1, 12, 0, 0, DateTimeKind.Utc)).Hour);
        Assert.Equal(winterHour, zone.ToLocalTime(new DateTime(2024, 1, 15, 12, 0, 0, DateTimeKind.Utc)).Hour);
    }

    [Fact]
    public void ManagerTabsAddEditAndDeleteCities()
    {
        TestState.Restart(true);
        ManagerForm form = new ManagerForm();
        form.Show();
        TabControl tabs = TestState.Field<TabControl>(form, "tabControl1");
        tabs.SelectedTab = TestState.Field<TabPage>(form, "addTab");
        // Paris in the first box keeps its zone combo's default; Berlin in the third gets index
        // 110, and the empty second box adds no city.
        TestState.Field<TextBox>(form, "addTownEdit1").Text = "Paris";
        TestState.Field<TextBox>(form, "addTownEdit3").Text = "Berlin";
        TestState.Field<ComboBox>(form, "addTimeZoneCombo3").SelectedItem = TimeZones.GetTimeZone(110);
        TestState.Field<Button>(form, "addOkButton").PerformClick();
        ArrayList towns = SavedTowns();
        Assert.Equal(2, towns.Count);
        // Berlin is saved ahead of Paris, though entered after it; Paris's 85 comes from the
        // untouched first zone combo.
        Assert.Equal("Berlin", ((CityTimeZone)towns[0]).CityName);
        Assert.Equal(110, ((CityTimeZone)towns[0]).TimeZoneIndex);
        Assert.Equal("Paris", ((CityTimeZone)towns[1]).CityName);
        Assert.Equal(85, ((CityTimeZone)towns[1]).TimeZoneIndex);

        tabs.SelectedTab = TestState.Field<TabPage>(form, "editTab");
        TestState.Field<ComboBox>(form, "editTownCombo").SelectedItem = ClockApplication.Manager.GetTimeZoneCity("Paris");
        TestState.Field<ComboBox>(form, "editTimeZoneCombo").SelectedItem = TimeZones.GetTimeZone(110);
        // Leaving the edit tab and coming back before OK must keep the chosen city and zone, so OK
        // saves Paris with 110.
        tabs.SelectedTab = TestState.Field<TabPage>(form, "addTab");
        tabs.SelectedTab = TestState.Field<TabPage>(form, "editTab");
        TestState.Field<Button>(form, "editOkButton").PerformClick();
        Assert.Equal(110, ((CityTimeZone)SavedTowns()[1]).TimeZoneIndex);

        tabs.SelectedTab = TestState.Field<TabPage>(form, "deleteTab");
        TestState.Field<ComboBox>(form, "deleteTownCombo").SelectedItem = ClockApplication.Manager.GetTimeZoneCity("Berlin");
        // Deleting Berlin leaves Paris alone in the file.
        TestState.Field<Button>(form, "deleteOkButton").PerformClick();
        towns = SavedTowns();
        Assert.Single(towns);
        Assert.Equal("Paris", ((CityTimeZone)towns[0]).CityName);
        form.Dispose();
    }

    [Fact]
    public void ClockShowsTheTimeOfItsCity()
    {
        TestState.Restart(true);
        ClockApplication.Manager.AddItem(new CityTimeZone("Lima", 45));
        ClockApplication.Manager.AddItem(new CityTimeZone("Tokyo", 235));
        ClockItem item = new ClockItem();
        TownClock view = new TownClock(item);
        // A new ClockItem takes Lima, the first city added.
        Assert.Equal("Lima", item.Town);
        item.TownTimeZone = ClockApplication.Manager.GetTimeZoneCity("Tokyo");
        // Setting the item's city moves the view's combo to that same CityTimeZone object.
        Assert.Same(item.TownTimeZone, TestState.Field<ComboBox>(view, "townCombo").SelectedItem);
        // OnTick is run by reflection; the clock must then be within 5 s of UTC plus 9 hours, the
        // offset index 235 showed above.
        view.GetType().GetMethod("OnTick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
        DateTime tokyo = DateTime.UtcNow.AddHours(9);
        Assert.True(Math.Abs((tokyo - TestState.Field<AnalogClock>(view, "townAnalogClock").Time).TotalSeconds) < 5);
        view.Dispose();
        item.Dispose();
    }

    [Fact]
    public void CitiesAndClockCitiesAreKeptAcrossARestart()
    {
        TestState.Restart(true);
        ClockApplication.Manager.AddItem(new CityTimeZone("Oslo", 110));
        ClockApplication.Manager.AddItem(new CityTimeZone("Lima", 45));
        ClockItem oslo = new ClockItem();
        oslo.Town = "Oslo";
        ClockItem lima = new ClockItem();
        lima.Town = "Lima";
        ClockManager.Manager.AddItems(new ClockItem[] { oslo, lima });
        // Restart(false) keeps the files, so the managers load both lists again: the cities come
        // back Lima first, then Oslo with 110.
        TestState.Restart(false);
        IList cities = ClockApplication.Manager.List;
        Assert.Equal("Lima", cities[0].ToString());
        Assert.Equal(110, ((CityTimeZone)cities[1]).TimeZoneIndex);
        IList clocks = ClockManager.Manager.List;
        Assert.Equal(2, clocks.Count);
        // The reloaded clocks point at the very CityTimeZone objects of the reloaded city list.
        Assert.Same(cities[1], ((ClockItem)clocks[0]).TownTimeZone);
        Assert.Same(cities[0], ((ClockItem)clocks[1]).TownTimeZone);
    }
}
