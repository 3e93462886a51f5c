/*
 * Prefills the name and serial boxes from AppSettings. OK writes both to AppSettings first and
 * only then calls Launcher.IsSerialValid, which takes no arguments, before reporting the outcome.
 */
using System.Windows.Forms;
using Clock;

namespace TrialNoticeDialog
{
    /// <summary>
    /// Registration form: stores the name and serial number typed in, then tells whether they
    /// register this copy.
    /// </summary>
    public class TrialNoticeDialog : IconForm
    {
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public TrialNoticeDialog()
        {
            InitializeComponent();
            this.nameTextBox.Text = AppSettings.SerialName;
            this.serialTextBox.Text = AppSettings.SerialNumber;
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TrialNoticeDialog));
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.serialLabel = new System.Windows.Forms.Label();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(90, 16);
            this.nameLabel.Text = resources.GetString("nameLabel.Text");
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(108, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // serialLabel
            // 
            this.serialLabel.Location = new System.Drawing.Point(12, 43);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(90, 16);
            this.serialLabel.Text = resources.GetString("serialLabel.Text");
            // 
            // serialTextBox
            // 
            this.serialTextBox.Location = new System.Drawing.Point(108, 40);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(152, 76);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = resources.GetString("okButton.Text");
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(233, 76);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = resources.GetString("cancelButton.Text");
            // 
            // $this
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(320, 111);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.serialTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialNoticeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The box's caption tells the outcome, its text explains it. Texts missing from the
        /// current language fall back to this form's English ones.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            // Saved before the check and kept whichever way it turns out.
            AppSettings.SerialName = this.nameTextBox.Text;
            AppSettings.SerialNumber = this.serialTextBox.Text;
            // Picks the resource keys. A valid serial uses "registeredMessage" for the text and
            // "registered" for the caption, with "registeredMessage.Text" and "registered.Text" as
            // fallbacks; an invalid one uses the "notRegistered" counterparts.
            string result = Launcher.IsSerialValid() ? "registered" : "notRegistered";
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TrialNoticeDialog));
            MessageBox.Show(this, Languages.Manager.GetString(this, result + "Message", resources.GetString(result + "Message.Text")), Languages.Manager.GetString(this, result, resources.GetString(result + ".Text")));
            // Closes with OK in both outcomes, so the dialog result alone does not tell whether
            // registration succeeded.
            this.DialogResult = DialogResult.OK;
        }
    }
}
