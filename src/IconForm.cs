/*
 * Form base that shows a shared 16x16 icon and applies the top-most setting on load. The icon is
 * loaded once from an embedded resource in the static constructor.
 */
using System;
using System.Drawing;
using System.Reflection;

public class IconForm : BaseForm
{
    public static readonly Icon MainIcon;

    static IconForm()
    {
        MainIcon = null;
        try
        {
            MainIcon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(Clock.Launcher).Namespace + ".Icons.main.ico"), 16, 16);
        }
        catch (Exception ex)
        {
            // Catching here leaves MainIcon null instead of failing type initialization.
            MainIcon = null;
            Console.Out.WriteLine(ex);
        }
    }

    public IconForm()
    {
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Icon = MainIcon;
        TopMost = Clock.AppSettings.TopMostShow;
    }
}
