/*
 * Read-only dialog that shows the stored serial name and number from AppSettings, filled in once
 * at construction; its OK button closes it on Enter or Escape alike.
 */
using Clock;

/// <summary>
/// Shows the registered name and serial number.
/// </summary>
public class Registered : IconForm
{
	private System.Windows.Forms.Label nameLabel;
	private System.Windows.Forms.Label nameValueLabel;
	private System.Windows.Forms.Label serialLabel;
	private System.Windows.Forms.Label serialValueLabel;
	private System.Windows.Forms.Button okButton;

	public Registered()
	{
		InitializeComponent();
		this.nameValueLabel.Text = AppSettings.SerialName;
		this.serialValueLabel.Text = AppSettings.SerialNumber;
	}

	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Registered));
		this.nameLabel = new System.Windows.Forms.Label();
		this.nameValueLabel = new System.Windows.Forms.Label();
		this.serialLabel = new System.Windows.Forms.Label();
		this.serialValueLabel = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// nameLabel
		// 
		this.nameLabel.Location = new System.Drawing.Point(12, 12);
		this.nameLabel.Name = "nameLabel";
		this.nameLabel.Size = new System.Drawing.Size(90, 16);
		this.nameLabel.Text = resources.GetString("nameLabel.Text");
		// 
		// nameValueLabel
		// 
		this.nameValueLabel.Location = new System.Drawing.Point(108, 12);
		this.nameValueLabel.Name = "nameValueLabel";
		this.nameValueLabel.Size = new System.Drawing.Size(200, 16);
		// 
		// serialLabel
		// 
		this.serialLabel.Location = new System.Drawing.Point(12, 36);
		this.serialLabel.Name = "serialLabel";
		this.serialLabel.Size = new System.Drawing.Size(90, 16);
		this.serialLabel.Text = resources.GetString("serialLabel.Text");
		// 
		// serialValueLabel
		// 
		this.serialValueLabel.Location = new System.Drawing.Point(108, 36);
		this.serialValueLabel.Name = "serialValueLabel";
		this.serialValueLabel.Size = new System.Drawing.Size(200, 16);
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(233, 64);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.Text = resources.GetString("okButton.Text");
		// 
		// $this
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(320, 99);
		this.Controls.Add(this.nameLabel);
		this.Controls.Add(this.nameValueLabel);
		this.Controls.Add(this.serialLabel);
		this.Controls.Add(this.serialValueLabel);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Registered";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = resources.GetString("$this.Text");
		this.ResumeLayout(false);
	}
}
