/*
 * Loads the auto-run and start-hidden flags from AppSettings into its check boxes. On OK it writes
 * them back together with a HashHelper hash of the password, the same form that the Password
 * prompt compares against.
 */
using System.Windows.Forms;
using Clock;

/// <summary>
/// Settings dialog for start with the system, start hidden and the start-up password. OK stores
/// all three; an empty password removes it. Cancel stores nothing.
/// </summary>
public class TimeConfiguration : IconForm
{
	private System.Windows.Forms.CheckBox autoRunCheckBox;
	private System.Windows.Forms.CheckBox startUpHideCheckBox;
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.TextBox passwordTextBox;
	private System.Windows.Forms.Label confirmLabel;
	private System.Windows.Forms.TextBox confirmTextBox;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Button cancelButton;

	public TimeConfiguration()
	{
		InitializeComponent();
		this.autoRunCheckBox.Checked = AppSettings.AutoRun;
		this.startUpHideCheckBox.Checked = AppSettings.StartUpHide;
	}

	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TimeConfiguration));
		this.autoRunCheckBox = new System.Windows.Forms.CheckBox();
		this.startUpHideCheckBox = new System.Windows.Forms.CheckBox();
		this.passwordLabel = new System.Windows.Forms.Label();
		this.passwordTextBox = new System.Windows.Forms.TextBox();
		this.confirmLabel = new System.Windows.Forms.Label();
		this.confirmTextBox = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// autoRunCheckBox
		// 
		this.autoRunCheckBox.Location = new System.Drawing.Point(12, 12);
		this.autoRunCheckBox.Name = "autoRunCheckBox";
		this.autoRunCheckBox.Size = new System.Drawing.Size(316, 20);
		this.autoRunCheckBox.Text = resources.GetString("autoRunCheckBox.Text");
		// 
		// startUpHideCheckBox
		// 
		this.startUpHideCheckBox.Location = new System.Drawing.Point(12, 36);
		this.startUpHideCheckBox.Name = "startUpHideCheckBox";
		this.startUpHideCheckBox.Size = new System.Drawing.Size(316, 20);
		this.startUpHideCheckBox.Text = resources.GetString("startUpHideCheckBox.Text");
		// 
		// passwordLabel
		// 
		this.passwordLabel.Location = new System.Drawing.Point(12, 71);
		this.passwordLabel.Name = "passwordLabel";
		this.passwordLabel.Size = new System.Drawing.Size(160, 16);
		this.passwordLabel.Text = resources.GetString("passwordLabel.Text");
		// 
		// passwordTextBox
		// 
		this.passwordTextBox.Location = new System.Drawing.Point(178, 68);
		this.passwordTextBox.Name = "passwordTextBox";
		this.passwordTextBox.PasswordChar = '*';
		this.passwordTextBox.Size = new System.Drawing.Size(150, 20);
		// 
		// confirmLabel
		// 
		this.confirmLabel.Location = new System.Drawing.Point(12, 99);
		this.confirmLabel.Name = "confirmLabel";
		this.confirmLabel.Size = new System.Drawing.Size(160, 16);
		this.confirmLabel.Text = resources.GetString("confirmLabel.Text");
		// 
		// confirmTextBox
		// 
		this.confirmTextBox.Location = new System.Drawing.Point(178, 96);
		this.confirmTextBox.Name = "confirmTextBox";
		this.confirmTextBox.PasswordChar = '*';
		this.confirmTextBox.Size = new System.Drawing.Size(150, 20);
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(172, 132);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.Text = resources.GetString("okButton.Text");
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(253, 132);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 23);
		this.cancelButton.Text = resources.GetString("cancelButton.Text");
		// 
		// $this
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(340, 167);
		this.Controls.Add(this.autoRunCheckBox);
		this.Controls.Add(this.startUpHideCheckBox);
		this.Controls.Add(this.passwordLabel);
		this.Controls.Add(this.passwordTextBox);
		this.Controls.Add(this.confirmLabel);
		this.Controls.Add(this.confirmTextBox);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "TimeConfiguration";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = resources.GetString("$this.Text");
		this.ResumeLayout(false);
	}

	/// <summary>
	/// A mismatch between the two password boxes is told and nothing is stored.
	/// </summary>
	private void okButton_Click(object sender, System.EventArgs e)
	{
		// Checked before any write, so a mismatch leaves every stored setting unchanged.
		if (this.passwordTextBox.Text != this.confirmTextBox.Text)
		{
			MessageBox.Show(this, Languages.Manager.GetString(this, "passwordMismatch", new System.Resources.ResourceManager(typeof(TimeConfiguration)).GetString("passwordMismatch.Text")), this.Text);
			return;
		}
		AppSettings.AutoRun = this.autoRunCheckBox.Checked;
		AppSettings.StartUpHide = this.startUpHideCheckBox.Checked;
		// Whatever was typed is hashed and replaces any earlier hash, even when the two boxes were
		// left as they opened.
		AppSettings.UserPasswordHash = HashHelper.ComputeHash(this.passwordTextBox.Text);
		// OK has no DialogResult of its own. The mismatch path can therefore keep the dialog open,
		// and only this line closes it.
		this.DialogResult = DialogResult.OK;
	}
}
