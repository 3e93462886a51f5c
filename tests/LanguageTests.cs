/*
 * Sets Languages.Manager.CurrentLanguage and checks the texts of the open forms and the language
 * key in the options file. Each test ends on the empty code, the English texts, so later tests see
 * English.
 */
using System.Windows.Forms;
using Clock;
using Xunit;

/// <summary>
/// The Options > Languages choice: the open forms take its texts and the main window saves it.
/// </summary>
public class LanguageTests
{
    private static string SavedLanguage()
    {
        // The default "?" tells a missing key apart from a saved empty code.
        return new SettingsStore(Main.optionsFile).GetValue("language", "?");
    }

    [Fact]
    public void ChosenLanguageRetitlesTheMenusAndIsSavedUnknownCodesAreIgnored()
    {
        MainForm form = new MainForm();
        form.Show();
        MenuItem clock = form.Menu.MenuItems[0];
        // The tray's Exit item is held in a field outside the menu bar and is retitled as well.
        MenuItem trayExit = TestState.Field<MenuItem>(form, "trayExitMenu");
        Languages.Manager.CurrentLanguage = "de";
        Assert.Equal("&Uhr", clock.Text);
        Assert.Equal("&Beenden", trayExit.Text);
        Assert.Equal("de", SavedLanguage());
        // An unknown code changes nothing: the current language, the texts and the saved value all
        // stay "de".
        Languages.Manager.CurrentLanguage = "xx";
        Assert.Equal("de", Languages.Manager.CurrentLanguage);
        Assert.Equal("&Uhr", clock.Text);
        Assert.Equal("de", SavedLanguage());
        Languages.Manager.CurrentLanguage = "";
        Assert.Equal("&Clock", clock.Text);
        Assert.Equal("E&xit", trayExit.Text);
        Assert.Equal("", SavedLanguage());
        form.Close();
        form.Dispose();
    }

    [Fact]
    public void ManagerOpenedInFrenchShowsFrenchTabs()
    {
        // Set before the form is built, so the form takes its French texts from the start.
        Languages.Manager.CurrentLanguage = "fr";
        ManagerForm form = new ManagerForm();
        form.Show();
        TabControl tabs = TestState.Field<TabControl>(form, "tabControl1");
        Assert.Equal("Modifier", tabs.TabPages[0].Text);
        Assert.Equal("Apparence", tabs.TabPages[3].Text);
        Assert.Equal("Gestionnaire d'horloges", form.Text);
        form.Close();
        form.Dispose();
        Languages.Manager.CurrentLanguage = "";
    }
}
