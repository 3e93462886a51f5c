using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Clock;
using Xunit;

/// <summary>
/// The dialogs are driven without a modal loop: each form is shown, its private controls are
/// filled and its buttons clicked through reflection. A MessageBox that a click opens runs its own
/// modal loop; a timer ticking in that loop records the box's caption and closes it.
/// </summary>
public class DialogTests
{
	private static string boxCaption;

	/// <summary>
	/// Clicks the button; returns the caption of the MessageBox the click showed, or null.
	/// </summary>
	private static string Click(Form form, string button)
	{
		boxCaption = null;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += new EventHandler(CloseBox);
		timer.Start();
		TestState.Field<Button>(form, button).PerformClick();
		timer.Dispose();
		return boxCaption;
	}

	private static void CloseBox(object sender, EventArgs e)
	{
		foreach (Form form in Application.OpenForms)
		{
			if (form.GetType().Name == "MessageBoxForm")
			{
				boxCaption = form.Text;
				form.Close();
				return;
			}
		}
	}

	[Fact]
	public void PasswordAcceptsOnlyTheStoredPassword()
	{
		Password form = new Password(HashHelper.ComputeHash("secret"), true);
		form.Show();
		TestState.Field<TextBox>(form, "passwordTextBox").Text = "wrong";
		Assert.NotNull(Click(form, "okButton"));
		Assert.NotEqual(DialogResult.OK, form.DialogResult);
		Assert.True(form.Visible);
		TestState.Field<TextBox>(form, "passwordTextBox").Text = "secret";
		Assert.Null(Click(form, "okButton"));
		Assert.Equal(DialogResult.OK, form.DialogResult);
		form.Close();
	}

	/// <summary>
	/// Cancel stores nothing; OK stores the Run entry, start hidden and the password hash; OK with
	/// the box cleared removes the Run entry and the password. The settings are set through the
	/// dialog first, which reads them before it stores them, as the program does. A store that sets
	/// a value before it has read any keeps the stored ones.
	/// </summary>
	[Fact]
	public void TimeConfigurationStoresOnOkOnly()
	{
		Configure(false, "", "okButton");
		Configure(true, "pw", "cancelButton");
		Assert.Null(RunEntry());
		Assert.False(AppSettings.StartUpHide);
		Assert.Equal("", AppSettings.UserPasswordHash);
		Configure(true, "pw", "okButton");
		Assert.Equal(Main.RUN_PARAMS, RunEntry());
		Assert.True(AppSettings.StartUpHide);
		Assert.Equal(HashHelper.ComputeHash("pw"), AppSettings.UserPasswordHash);
		Configure(false, "", "okButton");
		Assert.Null(RunEntry());
		Assert.Equal("", AppSettings.UserPasswordHash);
		new SettingsStore(Main.optionsFile).SetValue("topmost", bool.FalseString);
		Assert.Equal(bool.FalseString, new SettingsStore(Main.optionsFile).GetValue("autorun", ""));
	}

	private static void Configure(bool on, string password, string button)
	{
		TimeConfiguration form = new TimeConfiguration();
		form.Show();
		TestState.Field<CheckBox>(form, "autoRunCheckBox").Checked = on;
		TestState.Field<CheckBox>(form, "startUpHideCheckBox").Checked = on;
		TestState.Field<TextBox>(form, "passwordTextBox").Text = password;
		TestState.Field<TextBox>(form, "confirmTextBox").Text = password;
		Click(form, button);
		form.Close();
	}

	private static object RunEntry()
	{
		return Registry.LocalMachine.CreateSubKey(Main.RUN_KEY).GetValue(Main.PROGRAM_NAME);
	}

	[Fact]
	public void RegistrationStoresAnInvalidSerialAsNotRegistered()
	{
		TrialNoticeDialog.TrialNoticeDialog form = new TrialNoticeDialog.TrialNoticeDialog();
		form.Show();
		TestState.Field<TextBox>(form, "nameTextBox").Text = "Test User";
		TestState.Field<TextBox>(form, "serialTextBox").Text = "1234-5678";
		Assert.Equal("Not registered", Click(form, "okButton"));
		Assert.Equal("Test User", AppSettings.SerialName);
		Assert.Equal("1234-5678", AppSettings.SerialNumber);
		form.Close();
		TestState.ClearSerial();
	}

	[Fact]
	public void TrayMenuItemMeasuresItsIconAndText()
	{
		TrayMenuItem item = new TrayMenuItem();
		item.Text = "Show the clocks";
		item.Font = new Font("Microsoft Sans Serif", 8.25F);
		Graphics graphics = Graphics.FromImage(new Bitmap(1, 1));
		MeasureItemEventArgs e = new MeasureItemEventArgs(graphics, 0);
		typeof(TrayMenuItem).GetMethod("OnMeasureItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { e });
		Size text = TextRenderer.MeasureText(graphics, item.Text, item.Font);
		Assert.True(e.ItemWidth >= text.Width + 16);
		Assert.True(e.ItemHeight >= Math.Max(16, text.Height));
	}
}
