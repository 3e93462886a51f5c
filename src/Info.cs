/*
 * About dialog whose name and version labels are filled from Main's constants after layout; its
 * single OK button both accepts and cancels.
 */
using Clock;

/// <summary>
/// About box: the program's name and version.
/// </summary>
public class Info : IconForm
{
	private System.Windows.Forms.Label nameLabel;
	private System.Windows.Forms.Label versionLabel;
	private System.Windows.Forms.Label versionValueLabel;
	private System.Windows.Forms.Button okButton;

	public Info()
	{
		InitializeComponent();
		this.nameLabel.Text = Main.PROGRAM_NAME;
		this.versionValueLabel.Text = Main.PROG_VERSION;
	}

	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Info));
		this.nameLabel = new System.Windows.Forms.Label();
		this.versionLabel = new System.Windows.Forms.Label();
		this.versionValueLabel = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// nameLabel
		// 
		this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
		this.nameLabel.Location = new System.Drawing.Point(12, 12);
		this.nameLabel.Name = "nameLabel";
		this.nameLabel.Size = new System.Drawing.Size(216, 24);
		// 
		// versionLabel
		// 
		this.versionLabel.Location = new System.Drawing.Point(12, 44);
		this.versionLabel.Name = "versionLabel";
		this.versionLabel.Size = new System.Drawing.Size(60, 16);
		this.versionLabel.Text = resources.GetString("versionLabel.Text");
		// 
		// versionValueLabel
		// 
		this.versionValueLabel.Location = new System.Drawing.Point(78, 44);
		this.versionValueLabel.Name = "versionValueLabel";
		this.versionValueLabel.Size = new System.Drawing.Size(150, 16);
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(153, 72);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.Text = resources.GetString("okButton.Text");
		// 
		// $this
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(240, 107);
		this.Controls.Add(this.nameLabel);
		this.Controls.Add(this.versionLabel);
		this.Controls.Add(this.versionValueLabel);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Info";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = resources.GetString("$this.Text");
		this.ResumeLayout(false);
	}
}
