/*
 * Draws an AnalogClock with only its hands, each in a pure colour, and probes single pixels to see
 * which way each hand points. The skin tests change the process-wide current skin and compare face
 * colours with FaceOf, which applies the same skin index to a fresh clock through Resx.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Clock;
using Xunit;

/// <summary>
/// The clock face's hands, the skins and the Manager's skin tab.
/// </summary>
public class AnalogClockTests
{
    /// <summary>
    /// A 200x200 clock with only its hands (hour red, minute blue, second lime), drawn at the time:
    /// the centre is at 100,100 and the face's radius is 86.
    /// </summary>
    private static Bitmap DrawHands(DateTime time, HandMotion motion)
    {
        AnalogClock clock = new AnalogClock();
        clock.Size = new Size(200, 200);
        // With rim, face, numerals, second lines and every shadow off, a probed pixel takes a hand
        // colour only where that hand is drawn.
        clock.DrawRim = clock.DrawFace = clock.DrawDropShadow = clock.DrawNumerals = clock.DrawSecondLines = false;
        clock.DrawHourHandShadow = clock.DrawMinuteHandShadow = clock.DrawSecondHandShadow = false;
        clock.HourHandColor = Color.Red;
        clock.MinuteHandColor = Color.Blue;
        clock.SecondHandColor = Color.Lime;
        clock.SecondHandTickStyle = motion;
        clock.Time = time;
        Bitmap bitmap = new Bitmap(200, 200);
        clock.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 200));
        clock.Dispose();
        return bitmap;
    }

    private static bool Is(Bitmap bitmap, int x, int y, Color color)
    {
        // Compared as ARGB values because a pixel read back is an unnamed colour, and Color
        // equality also compares the name that Color.Red carries.
        return bitmap.GetPixel(x, y).ToArgb() == color.ToArgb();
    }

    /// <summary>
    /// The face colour that skin number skin gives a clock.
    /// </summary>
    private static Color FaceOf(int skin)
    {
        AnalogClock clock = new AnalogClock();
        Resx.ApplyResources(clock, skin);
        return clock.FaceColorHigh;
    }

    [Fact]
    public void HandsPointWhereTheTimePutsThem()
    {
        // At 3:00:30 the hour hand points right, 30 px out at 130,100, and the minute hand is near
        // twelve, 50 px up; 30 seconds is half a turn, so the second hand points down to 100,160.
        Bitmap three = DrawHands(new DateTime(2000, 1, 1, 3, 0, 30), HandMotion.Normal);
        Assert.True(Is(three, 130, 100, Color.Red));
        // The opposite point stays clear, so the hand runs one way from the centre and not through
        // it.
        Assert.False(Is(three, 70, 100, Color.Red));
        Assert.True(Is(three, 100, 50, Color.Blue));
        Assert.True(Is(three, 100, 160, Color.Lime));
        // 21:00 sits at nine on the twelve-hour face, so the hour hand now points left.
        Bitmap nine = DrawHands(new DateTime(2000, 1, 1, 21, 0, 30), HandMotion.Normal);
        Assert.True(Is(nine, 70, 100, Color.Red));
        Assert.False(Is(nine, 130, 100, Color.Red));
        Assert.True(Is(nine, 100, 50, Color.Blue));
    }

    [Fact]
    public void SmoothSecondHandMovesWithTheFractionNormalByWholeSeconds()
    {
        DateTime time = new DateTime(2000, 1, 1, 0, 0, 14, 999);
        // At 14.999 s the smooth hand is a hair short of 90 degrees and covers 170,100, 70 px
        // right; the normal hand stays at 14 s, 84 degrees, and passes about 7 px above that
        // pixel.
        Assert.True(Is(DrawHands(time, HandMotion.Smooth), 170, 100, Color.Lime));
        Assert.False(Is(DrawHands(time, HandMotion.Normal), 170, 100, Color.Lime));
    }

    [Fact]
    public void ChosenSkinRepaintsTownClocksAndIsSaved()
    {
        ClockItem item = new ClockItem();
        TownClock town = new TownClock(item);
        AnalogClock face = TestState.Field<AnalogClock>(town, "townAnalogClock");
        // Picks a skin other than the current one, 1 unless 1 is already set, so the assignment is
        // a real change.
        int skin = SkinManager.Manager.CurrentSkin == 1 ? 2 : 1;
        SkinManager.Manager.CurrentSkin = skin;
        // The TownClock built before the change takes the new skin's face colour, and the index is
        // saved as text under currentclockskin.
        Assert.Equal(FaceOf(skin), face.FaceColorHigh);
        Assert.Equal(skin.ToString(), new SettingsStore(Main.optionsFile).GetValue("currentclockskin", ""));
        town.Dispose();
        item.Dispose();
    }

    [Fact]
    public void EightSkinsLoadAndAnIndexPastThemIsIgnored()
    {
        Assert.Equal(8, Resx.Count);
        int skin = SkinManager.Manager.CurrentSkin;
        // Resx.Count is one past the last index, 7 of 8, so the setter leaves the current skin as
        // it was.
        SkinManager.Manager.CurrentSkin = Resx.Count;
        Assert.Equal(skin, SkinManager.Manager.CurrentSkin);
    }

    [Fact]
    public void SkinTabBrowsesWithinTheSkinsAndOkAppliesThePreview()
    {
        SkinManager.Manager.CurrentSkin = 0;
        ManagerForm form = new ManagerForm();
        form.Show();
        TestState.Field<TabControl>(form, "tabControl1").SelectedTab = TestState.Field<TabPage>(form, "clockSkinTab");
        Button back = TestState.Field<Button>(form, "clockSkinBackButton");
        Button next = TestState.Field<Button>(form, "clockSkinNextButton");
        AnalogClock preview = TestState.Field<AnalogClock>(form, "clockSkinAnalogClock");
        Assert.False(back.Enabled);
        // Two clicks from skin 0 preview skin 2, but the current skin stays 0 until OK applies it.
        next.PerformClick();
        next.PerformClick();
        Assert.Equal(FaceOf(2), preview.FaceColorHigh);
        Assert.Equal(0, SkinManager.Manager.CurrentSkin);
        TestState.Field<Button>(form, "clockSkinOkButton").PerformClick();
        Assert.Equal(2, SkinManager.Manager.CurrentSkin);
        // Eight clicks from skin 2 run past the end; the preview must stop at the last skin, with
        // Next disabled and Back enabled.
        for (int i = 0; i < Resx.Count; i++)
            next.PerformClick();
        Assert.False(next.Enabled);
        Assert.True(back.Enabled);
        Assert.Equal(FaceOf(Resx.Count - 1), preview.FaceColorHigh);
        form.Dispose();
    }
}
