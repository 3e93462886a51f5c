/*
 * Each test deletes the saved files through TestState.Restart(true) and builds MainForm, whose
 * first control is the panel of TownClocks. Menu items are reached by position, and saved state is
 * read back through DataBank or SettingsStore, so each check covers both the display and what was
 * written.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Clock;
using Xunit;

/// <summary>
/// The main window's clocks, the Clock menu and the tool toggles, through MainForm as the program builds it.
/// </summary>
public class ClockListTests
{
    private static int SavedClockCount()
    {
        // Loads the saved file afresh, so the count is what the last action wrote, not the list in
        // memory.
        return ((ClockListDocument)DataBank.Load(Main.CLOCK_LIST, typeof(ClockListDocument))).ClockList.Count;
    }

    [Fact]
    public void NewMainFormShowsFourSavedClocks()
    {
        TestState.Restart(true);
        MainForm form = new MainForm();
        Control panel = form.Controls[0];
        Assert.Equal(4, panel.Controls.Count);
        for (int i = 0; i < 4; i++)
            Assert.Same(ClockManager.Manager.List[i], ((TownClock)panel.Controls[i]).ClockItem);
        Assert.Equal(4, SavedClockCount());
        form.Dispose();
    }

    [Fact]
    public void AddAndDeleteGoByFourWithinFourToThirtySix()
    {
        TestState.Restart(true);
        MainForm form = new MainForm();
        MenuItem add = form.Menu.MenuItems[0].MenuItems[0];
        MenuItem delete = form.Menu.MenuItems[0].MenuItems[1];
        IList first = ClockManager.Manager.List;
        Assert.False(delete.Enabled);
        // Seven Adds take the count from 4 through 8, 12 and on to 36, each one saved.
        for (int count = 8; count <= 36; count += 4)
        {
            add.PerformClick();
            Assert.Equal(count, SavedClockCount());
        }
        // At 36 Add is disabled; the seven Deletes below walk back to 4, where Delete is disabled
        // again.
        Assert.False(add.Enabled);
        Assert.Equal(36, form.Controls[0].Controls.Count);
        for (int count = 32; count >= 4; count -= 4)
        {
            delete.PerformClick();
            Assert.Equal(count, SavedClockCount());
        }
        Assert.False(delete.Enabled);
        Assert.Equal(first, ClockManager.Manager.List);
        Assert.Equal(4, form.Controls[0].Controls.Count);
        form.Dispose();
    }

    [Fact]
    public void TransparentAndOpacityExcludeEachOther()
    {
        TestState.Restart(true);
        AppSettings.TransparentMode = false;
        AppSettings.OpacityMode = false;
        MainForm form = new MainForm();
        MenuItem transparent = form.Menu.MenuItems[2].MenuItems[0];
        MenuItem opacity = form.Menu.MenuItems[2].MenuItems[1];
        transparent.PerformClick();
        Assert.Equal("True", new SettingsStore(Main.optionsFile).GetValue("transmode", ""));
        Assert.Equal(0.5, form.Opacity);
        // Turning opacity mode on turns transparent mode off: both flags are saved, the checks
        // swap and the opacity returns to 1.0 from 0.5.
        opacity.PerformClick();
        SettingsStore saved = new SettingsStore(Main.optionsFile);
        Assert.Equal("False", saved.GetValue("transmode", ""));
        Assert.Equal("True", saved.GetValue("opacitymode", ""));
        Assert.True(opacity.Checked);
        Assert.False(transparent.Checked);
        Assert.Equal(1.0, form.Opacity);
        // The settings are static, so opacity mode is switched off again for the tests that
        // follow.
        AppSettings.OpacityMode = false;
        form.Dispose();
    }

    /// <summary>
    /// With tray mode off the window handles its messages and stays open; in tray mode the system
    /// close command hides it into the tray and keeps it.
    /// </summary>
    [Fact]
    public void SystemCloseHidesTheWindowOnlyInTrayMode()
    {
        TestState.Restart(true);
        AppSettings.TrayMode = false;
        MainForm form = new MainForm();
        form.Show();
        Application.DoEvents();
        Assert.True(form.Visible);
        // Tray mode is set only after the window is shown and visible; the SC_CLOSE system command
        // is then fed straight to WndProc through reflection.
        AppSettings.TrayMode = true;
        Message close = Message.Create(form.Handle, Win32.WM_SYSCOMMAND, (IntPtr)Win32.SC_CLOSE, IntPtr.Zero);
        typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { close });
        Assert.False(form.Visible);
        Assert.False(form.IsDisposed);
        form.Dispose();
    }
}
