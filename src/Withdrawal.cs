/// <summary>
/// Reminder, shown at start-up when the reminder is due, that this copy is not registered.
/// </summary>
public class Withdrawal : IconForm
{
	private System.Windows.Forms.Label messageLabel;
	private System.Windows.Forms.Button okButton;

	public Withdrawal()
	{
		InitializeComponent();
	}

	/// <summary>
	/// OK is both AcceptButton and CancelButton, so Enter and Esc each close the dialog with
	/// DialogResult.OK.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Withdrawal));
		this.messageLabel = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// messageLabel
		// 
		this.messageLabel.Location = new System.Drawing.Point(12, 12);
		this.messageLabel.Name = "messageLabel";
		this.messageLabel.Size = new System.Drawing.Size(296, 44);
		this.messageLabel.Text = resources.GetString("messageLabel.Text");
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
		this.Controls.Add(this.messageLabel);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Withdrawal";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = resources.GetString("$this.Text");
		this.ResumeLayout(false);
	}
}
