/*
 * Modal prompt that closes with OK only when HashHelper's hash of the typed text matches the hash
 * it was given; Cancel or Escape closes it with Cancel.
 */
using System.Windows.Forms;

/// <summary>
/// Start-up password prompt. OK is accepted only when the hash of the typed password equals the
/// stored hash; a wrong password is told and the prompt stays open.
/// </summary>
public class Password : IconForm
{
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.TextBox passwordTextBox;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Button cancelButton;
	private string hash;

	/// <summary>
	/// At start-up the main window is still hidden, so the prompt takes its own taskbar entry.
	/// </summary>
	public Password(string hash, bool startup)
	{
		InitializeComponent();
		this.hash = hash;
		this.ShowInTaskbar = startup;
	}

	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Password));
		this.passwordLabel = new System.Windows.Forms.Label();
		this.passwordTextBox = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// passwordLabel
		// 
		this.passwordLabel.Location = new System.Drawing.Point(12, 12);
		this.passwordLabel.Name = "passwordLabel";
		this.passwordLabel.Size = new System.Drawing.Size(240, 16);
		this.passwordLabel.Text = resources.GetString("passwordLabel.Text");
		// 
		// passwordTextBox
		// 
		this.passwordTextBox.Location = new System.Drawing.Point(12, 32);
		this.passwordTextBox.Name = "passwordTextBox";
		this.passwordTextBox.PasswordChar = '*';
		this.passwordTextBox.Size = new System.Drawing.Size(240, 20);
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(96, 64);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.Text = resources.GetString("okButton.Text");
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(177, 64);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 23);
		this.cancelButton.Text = resources.GetString("cancelButton.Text");
		// 
		// $this
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(264, 99);
		this.Controls.Add(this.passwordLabel);
		this.Controls.Add(this.passwordTextBox);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Password";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = resources.GetString("$this.Text");
		this.ResumeLayout(false);
	}

	private void okButton_Click(object sender, System.EventArgs e)
	{
		// Compared as strings with ==, which is ordinal. The stored hash must therefore be in
		// exactly the form ComputeHash returns. On a mismatch DialogResult stays unset, so the
		// prompt remains open for another try.
		if (HashHelper.ComputeHash(this.passwordTextBox.Text) == this.hash)
			this.DialogResult = DialogResult.OK;
		else
			MessageBox.Show(this, Languages.Manager.GetString(this, "wrongPassword", new System.Resources.ResourceManager(typeof(Password)).GetString("wrongPassword.Text")), this.Text);
	}
}
