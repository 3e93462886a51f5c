/*
 * Provides a four-tab dialog. The edit, delete and add tabs change the city list held by
 * ClockApplication.Manager, and the skin tab previews and selects a clock skin through
 * SkinManager.Manager. The constructor binds the time zone combos, subscribes OnManagerChanged to
 * the manager and runs it once, so both town combos are rebound from Manager.List on each reported
 * change. The edit, delete and add OK buttons write to the manager and leave the dialog open,
 * while every cancel button closes it. The skin tab keeps a pending index and writes it back only
 * on its own OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Media;

/// <summary>
/// Dialog for editing, deleting and adding cities and for choosing the clock skin.
/// </summary>
public class ManagerForm: IconForm
{
#region Private Variables

private System.Windows.Forms.TabControl tabControl1;
private System.Windows.Forms.Label label2;
private System.Windows.Forms.Label label3;
private System.Windows.Forms.Label label4;
private System.Windows.Forms.Label label6;
private System.Windows.Forms.Label label7;
private System.Windows.Forms.Label label8;
private System.Windows.Forms.Label label9;
private System.Windows.Forms.Label label10;
private System.Windows.Forms.TabPage editTab;
private System.Windows.Forms.GroupBox editGroupBox;
private System.Windows.Forms.ComboBox editTownCombo;
private System.Windows.Forms.TabPage deleteTab;
private System.Windows.Forms.TabPage addTab;
private System.Windows.Forms.ComboBox editTimeZoneCombo;
private System.Windows.Forms.Button editOkButton;
private System.Windows.Forms.Button editHelpButton;
private System.Windows.Forms.Button editCancelButton;
private System.Windows.Forms.GroupBox deleteGroupBox;
private System.Windows.Forms.ComboBox deleteTownCombo;
private System.Windows.Forms.Button deleteOkButton;
private System.Windows.Forms.Button deleteHelpButton;
private System.Windows.Forms.Button deleteCancelButton;
private System.Windows.Forms.ComboBox addTimeZoneCombo3;
private System.Windows.Forms.TextBox addTownEdit3;
private System.Windows.Forms.ComboBox addTimeZoneCombo2;
private System.Windows.Forms.TextBox addTownEdit2;
private System.Windows.Forms.ComboBox addTimeZoneCombo1;
private System.Windows.Forms.TextBox addTownEdit1;
private System.Windows.Forms.GroupBox addGroupBox;
private System.Windows.Forms.Button addOkButton;
private System.Windows.Forms.Button addHelpButton;
private System.Windows.Forms.Button addCancelButton;
private System.Windows.Forms.TabPage clockSkinTab;
private System.Windows.Forms.Button clockSkinOkButton;
private System.Windows.Forms.Button clockSkinHelpButton;
private System.Windows.Forms.Button clockSkinCancelButton;
private System.Windows.Forms.Button clockSkinBackButton;
private System.Windows.Forms.Button clockSkinNextButton;
private AnalogClock clockSkinAnalogClock;
private System.Windows.Forms.GroupBox clockSkinGroupBox;
/// <summary>
/// Skin shown in the preview clock. It can differ from SkinManager.Manager.CurrentSkin until the
/// skin tab's OK button commits it.
/// </summary>
private int skinIndex;
private System.ComponentModel.Container components = null;
#endregion Private Variables

	#region Construction and Destruction

	public ManagerForm()
	{
		// Must run first, because InitializeLists and InitializeSkinTab set DataSource,
		// SelectedItem and Enabled on the controls created here.
		InitializeComponent();
		InitializeLists();

		InitializeSkinTab();
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
				components.Dispose();
			
			// Pairs with the AddHandler call in InitializeLists; ManagerForm_Closed makes the same
			// call.
			ClockApplication.Manager.RemoveHandler(new ChangedHandler(OnManagerChanged));
		}
		base.Dispose( disposing );
	}


	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ManagerForm));
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.editTab = new System.Windows.Forms.TabPage();
		this.editGroupBox = new System.Windows.Forms.GroupBox();
		this.editTownCombo = new System.Windows.Forms.ComboBox();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.editTimeZoneCombo = new System.Windows.Forms.ComboBox();
		this.editOkButton = new System.Windows.Forms.Button();
		this.editHelpButton = new System.Windows.Forms.Button();
		this.editCancelButton = new System.Windows.Forms.Button();
		this.deleteTab = new System.Windows.Forms.TabPage();
		this.deleteGroupBox = new System.Windows.Forms.GroupBox();
		this.deleteTownCombo = new System.Windows.Forms.ComboBox();
		this.label4 = new System.Windows.Forms.Label();
		this.deleteOkButton = new System.Windows.Forms.Button();
		this.deleteHelpButton = new System.Windows.Forms.Button();
		this.deleteCancelButton = new System.Windows.Forms.Button();
		this.addTab = new System.Windows.Forms.TabPage();
		this.label6 = new System.Windows.Forms.Label();
		this.addTimeZoneCombo3 = new System.Windows.Forms.ComboBox();
		this.addTownEdit3 = new System.Windows.Forms.TextBox();
		this.label7 = new System.Windows.Forms.Label();
		this.addTimeZoneCombo2 = new System.Windows.Forms.ComboBox();
		this.addTownEdit2 = new System.Windows.Forms.TextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.addTimeZoneCombo1 = new System.Windows.Forms.ComboBox();
		this.addTownEdit1 = new System.Windows.Forms.TextBox();
		this.addGroupBox = new System.Windows.Forms.GroupBox();
		this.addOkButton = new System.Windows.Forms.Button();
		this.addHelpButton = new System.Windows.Forms.Button();
		this.addCancelButton = new System.Windows.Forms.Button();
		this.clockSkinTab = new System.Windows.Forms.TabPage();
		this.clockSkinGroupBox = new System.Windows.Forms.GroupBox();
		this.clockSkinNextButton = new System.Windows.Forms.Button();
		this.clockSkinBackButton = new System.Windows.Forms.Button();
		this.clockSkinAnalogClock = new AnalogClock();
		this.clockSkinOkButton = new System.Windows.Forms.Button();
		this.clockSkinHelpButton = new System.Windows.Forms.Button();
		this.clockSkinCancelButton = new System.Windows.Forms.Button();
		this.tabControl1.SuspendLayout();
		this.editTab.SuspendLayout();
		this.editGroupBox.SuspendLayout();
		this.deleteTab.SuspendLayout();
		this.deleteGroupBox.SuspendLayout();
		this.addTab.SuspendLayout();
		this.addGroupBox.SuspendLayout();
		this.clockSkinTab.SuspendLayout();
		this.clockSkinGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// tabControl1
		// 
		this.tabControl1.AccessibleDescription = ((string)(resources.GetObject("tabControl1.AccessibleDescription")));
		this.tabControl1.AccessibleName = ((string)(resources.GetObject("tabControl1.AccessibleName")));
		this.tabControl1.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl1.Alignment")));
		this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl1.Anchor")));
		this.tabControl1.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl1.Appearance")));
		this.tabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControl1.BackgroundImage")));
		this.tabControl1.Controls.Add(this.editTab);
		this.tabControl1.Controls.Add(this.deleteTab);
		this.tabControl1.Controls.Add(this.addTab);
		this.tabControl1.Controls.Add(this.clockSkinTab);
		this.tabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControl1.Dock")));
		this.tabControl1.Enabled = ((bool)(resources.GetObject("tabControl1.Enabled")));
		this.tabControl1.Font = ((System.Drawing.Font)(resources.GetObject("tabControl1.Font")));
		this.tabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControl1.ImeMode")));
		this.tabControl1.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControl1.ItemSize")));
		this.tabControl1.Location = ((System.Drawing.Point)(resources.GetObject("tabControl1.Location")));
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.Padding = ((System.Drawing.Point)(resources.GetObject("tabControl1.Padding")));
		this.tabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl1.RightToLeft")));
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.ShowToolTips = ((bool)(resources.GetObject("tabControl1.ShowToolTips")));
		this.tabControl1.Size = ((System.Drawing.Size)(resources.GetObject("tabControl1.Size")));
		this.tabControl1.TabIndex = ((int)(resources.GetObject("tabControl1.TabIndex")));
		this.tabControl1.Text = resources.GetString("tabControl1.Text");
		this.tabControl1.Visible = ((bool)(resources.GetObject("tabControl1.Visible")));
		this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
		// 
		// editTab
		// 
		this.editTab.AccessibleDescription = ((string)(resources.GetObject("editTab.AccessibleDescription")));
		this.editTab.AccessibleName = ((string)(resources.GetObject("editTab.AccessibleName")));
		this.editTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editTab.Anchor")));
		this.editTab.AutoScroll = ((bool)(resources.GetObject("editTab.AutoScroll")));
		this.editTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("editTab.AutoScrollMargin")));
		this.editTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("editTab.AutoScrollMinSize")));
		this.editTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editTab.BackgroundImage")));
		this.editTab.Controls.Add(this.editGroupBox);
		this.editTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editTab.Dock")));
		this.editTab.Enabled = ((bool)(resources.GetObject("editTab.Enabled")));
		this.editTab.Font = ((System.Drawing.Font)(resources.GetObject("editTab.Font")));
		this.editTab.ImageIndex = ((int)(resources.GetObject("editTab.ImageIndex")));
		this.editTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editTab.ImeMode")));
		this.editTab.Location = ((System.Drawing.Point)(resources.GetObject("editTab.Location")));
		this.editTab.Name = "editTab";
		this.editTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editTab.RightToLeft")));
		this.editTab.Size = ((System.Drawing.Size)(resources.GetObject("editTab.Size")));
		this.editTab.TabIndex = ((int)(resources.GetObject("editTab.TabIndex")));
		this.editTab.Text = resources.GetString("editTab.Text");
		this.editTab.ToolTipText = resources.GetString("editTab.ToolTipText");
		this.editTab.Visible = ((bool)(resources.GetObject("editTab.Visible")));
		// 
		// editGroupBox
		// 
		this.editGroupBox.AccessibleDescription = ((string)(resources.GetObject("editGroupBox.AccessibleDescription")));
		this.editGroupBox.AccessibleName = ((string)(resources.GetObject("editGroupBox.AccessibleName")));
		this.editGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editGroupBox.Anchor")));
		this.editGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editGroupBox.BackgroundImage")));
		this.editGroupBox.Controls.Add(this.editTownCombo);
		this.editGroupBox.Controls.Add(this.label2);
		this.editGroupBox.Controls.Add(this.label3);
		this.editGroupBox.Controls.Add(this.editTimeZoneCombo);
		this.editGroupBox.Controls.Add(this.editOkButton);
		this.editGroupBox.Controls.Add(this.editHelpButton);
		this.editGroupBox.Controls.Add(this.editCancelButton);
		this.editGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editGroupBox.Dock")));
		this.editGroupBox.Enabled = ((bool)(resources.GetObject("editGroupBox.Enabled")));
		this.editGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("editGroupBox.Font")));
		this.editGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editGroupBox.ImeMode")));
		this.editGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("editGroupBox.Location")));
		this.editGroupBox.Name = "editGroupBox";
		this.editGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editGroupBox.RightToLeft")));
		this.editGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("editGroupBox.Size")));
		this.editGroupBox.TabIndex = ((int)(resources.GetObject("editGroupBox.TabIndex")));
		this.editGroupBox.TabStop = false;
		this.editGroupBox.Text = resources.GetString("editGroupBox.Text");
		this.editGroupBox.Visible = ((bool)(resources.GetObject("editGroupBox.Visible")));
		// 
		// editTownCombo
		// 
		this.editTownCombo.AccessibleDescription = ((string)(resources.GetObject("editTownCombo.AccessibleDescription")));
		this.editTownCombo.AccessibleName = ((string)(resources.GetObject("editTownCombo.AccessibleName")));
		this.editTownCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editTownCombo.Anchor")));
		this.editTownCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editTownCombo.BackgroundImage")));
		this.editTownCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editTownCombo.Dock")));
		this.editTownCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.editTownCombo.Enabled = ((bool)(resources.GetObject("editTownCombo.Enabled")));
		this.editTownCombo.Font = ((System.Drawing.Font)(resources.GetObject("editTownCombo.Font")));
		this.editTownCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editTownCombo.ImeMode")));
		this.editTownCombo.IntegralHeight = ((bool)(resources.GetObject("editTownCombo.IntegralHeight")));
		this.editTownCombo.ItemHeight = ((int)(resources.GetObject("editTownCombo.ItemHeight")));
		this.editTownCombo.Location = ((System.Drawing.Point)(resources.GetObject("editTownCombo.Location")));
		this.editTownCombo.MaxDropDownItems = ((int)(resources.GetObject("editTownCombo.MaxDropDownItems")));
		this.editTownCombo.MaxLength = ((int)(resources.GetObject("editTownCombo.MaxLength")));
		this.editTownCombo.Name = "editTownCombo";
		this.editTownCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editTownCombo.RightToLeft")));
		this.editTownCombo.Size = ((System.Drawing.Size)(resources.GetObject("editTownCombo.Size")));
		this.editTownCombo.TabIndex = ((int)(resources.GetObject("editTownCombo.TabIndex")));
		this.editTownCombo.Text = resources.GetString("editTownCombo.Text");
		this.editTownCombo.Visible = ((bool)(resources.GetObject("editTownCombo.Visible")));
		this.editTownCombo.SelectedIndexChanged += new System.EventHandler(this.editTownCombo_SelectedIndexChanged);
		// 
		// label2
		// 
		this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
		this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
		this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
		this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
		this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
		this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
		this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
		this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
		this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
		this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
		this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
		this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
		this.label2.Name = "label2";
		this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
		this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
		this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
		this.label2.Text = resources.GetString("label2.Text");
		this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
		this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
		// 
		// label3
		// 
		this.label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
		this.label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
		this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
		this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
		this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
		this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
		this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
		this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
		this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
		this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
		this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
		this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
		this.label3.Name = "label3";
		this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
		this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
		this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
		this.label3.Text = resources.GetString("label3.Text");
		this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
		this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
		// 
		// editTimeZoneCombo
		// 
		this.editTimeZoneCombo.AccessibleDescription = ((string)(resources.GetObject("editTimeZoneCombo.AccessibleDescription")));
		this.editTimeZoneCombo.AccessibleName = ((string)(resources.GetObject("editTimeZoneCombo.AccessibleName")));
		this.editTimeZoneCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editTimeZoneCombo.Anchor")));
		this.editTimeZoneCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editTimeZoneCombo.BackgroundImage")));
		this.editTimeZoneCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editTimeZoneCombo.Dock")));
		this.editTimeZoneCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.editTimeZoneCombo.Enabled = ((bool)(resources.GetObject("editTimeZoneCombo.Enabled")));
		this.editTimeZoneCombo.Font = ((System.Drawing.Font)(resources.GetObject("editTimeZoneCombo.Font")));
		this.editTimeZoneCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editTimeZoneCombo.ImeMode")));
		this.editTimeZoneCombo.IntegralHeight = ((bool)(resources.GetObject("editTimeZoneCombo.IntegralHeight")));
		this.editTimeZoneCombo.ItemHeight = ((int)(resources.GetObject("editTimeZoneCombo.ItemHeight")));
		this.editTimeZoneCombo.Location = ((System.Drawing.Point)(resources.GetObject("editTimeZoneCombo.Location")));
		this.editTimeZoneCombo.MaxDropDownItems = ((int)(resources.GetObject("editTimeZoneCombo.MaxDropDownItems")));
		this.editTimeZoneCombo.MaxLength = ((int)(resources.GetObject("editTimeZoneCombo.MaxLength")));
		this.editTimeZoneCombo.Name = "editTimeZoneCombo";
		this.editTimeZoneCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editTimeZoneCombo.RightToLeft")));
		this.editTimeZoneCombo.Size = ((System.Drawing.Size)(resources.GetObject("editTimeZoneCombo.Size")));
		this.editTimeZoneCombo.TabIndex = ((int)(resources.GetObject("editTimeZoneCombo.TabIndex")));
		this.editTimeZoneCombo.Text = resources.GetString("editTimeZoneCombo.Text");
		this.editTimeZoneCombo.Visible = ((bool)(resources.GetObject("editTimeZoneCombo.Visible")));
		// 
		// editOkButton
		// 
		this.editOkButton.AccessibleDescription = ((string)(resources.GetObject("editOkButton.AccessibleDescription")));
		this.editOkButton.AccessibleName = ((string)(resources.GetObject("editOkButton.AccessibleName")));
		this.editOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editOkButton.Anchor")));
		this.editOkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editOkButton.BackgroundImage")));
		this.editOkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editOkButton.Dock")));
		this.editOkButton.Enabled = ((bool)(resources.GetObject("editOkButton.Enabled")));
		this.editOkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("editOkButton.FlatStyle")));
		this.editOkButton.Font = ((System.Drawing.Font)(resources.GetObject("editOkButton.Font")));
		this.editOkButton.Image = ((System.Drawing.Image)(resources.GetObject("editOkButton.Image")));
		this.editOkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("editOkButton.ImageAlign")));
		this.editOkButton.ImageIndex = ((int)(resources.GetObject("editOkButton.ImageIndex")));
		this.editOkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editOkButton.ImeMode")));
		this.editOkButton.Location = ((System.Drawing.Point)(resources.GetObject("editOkButton.Location")));
		this.editOkButton.Name = "editOkButton";
		this.editOkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editOkButton.RightToLeft")));
		this.editOkButton.Size = ((System.Drawing.Size)(resources.GetObject("editOkButton.Size")));
		this.editOkButton.TabIndex = ((int)(resources.GetObject("editOkButton.TabIndex")));
		this.editOkButton.Text = resources.GetString("editOkButton.Text");
		this.editOkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("editOkButton.TextAlign")));
		this.editOkButton.Visible = ((bool)(resources.GetObject("editOkButton.Visible")));
		this.editOkButton.Click += new System.EventHandler(this.editOkButton_Click);
		// 
		// editHelpButton
		// 
		this.editHelpButton.AccessibleDescription = ((string)(resources.GetObject("editHelpButton.AccessibleDescription")));
		this.editHelpButton.AccessibleName = ((string)(resources.GetObject("editHelpButton.AccessibleName")));
		this.editHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editHelpButton.Anchor")));
		this.editHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editHelpButton.BackgroundImage")));
		this.editHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editHelpButton.Dock")));
		this.editHelpButton.Enabled = ((bool)(resources.GetObject("editHelpButton.Enabled")));
		this.editHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("editHelpButton.FlatStyle")));
		this.editHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("editHelpButton.Font")));
		this.editHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("editHelpButton.Image")));
		this.editHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("editHelpButton.ImageAlign")));
		this.editHelpButton.ImageIndex = ((int)(resources.GetObject("editHelpButton.ImageIndex")));
		this.editHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editHelpButton.ImeMode")));
		this.editHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("editHelpButton.Location")));
		this.editHelpButton.Name = "editHelpButton";
		this.editHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editHelpButton.RightToLeft")));
		this.editHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("editHelpButton.Size")));
		this.editHelpButton.TabIndex = ((int)(resources.GetObject("editHelpButton.TabIndex")));
		this.editHelpButton.Text = resources.GetString("editHelpButton.Text");
		this.editHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("editHelpButton.TextAlign")));
		this.editHelpButton.Visible = ((bool)(resources.GetObject("editHelpButton.Visible")));
		this.editHelpButton.Click += new System.EventHandler(this.editHelpButton_Click);
		// 
		// editCancelButton
		// 
		this.editCancelButton.AccessibleDescription = ((string)(resources.GetObject("editCancelButton.AccessibleDescription")));
		this.editCancelButton.AccessibleName = ((string)(resources.GetObject("editCancelButton.AccessibleName")));
		this.editCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editCancelButton.Anchor")));
		this.editCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editCancelButton.BackgroundImage")));
		this.editCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editCancelButton.Dock")));
		this.editCancelButton.Enabled = ((bool)(resources.GetObject("editCancelButton.Enabled")));
		this.editCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("editCancelButton.FlatStyle")));
		this.editCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("editCancelButton.Font")));
		this.editCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("editCancelButton.Image")));
		this.editCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("editCancelButton.ImageAlign")));
		this.editCancelButton.ImageIndex = ((int)(resources.GetObject("editCancelButton.ImageIndex")));
		this.editCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editCancelButton.ImeMode")));
		this.editCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("editCancelButton.Location")));
		this.editCancelButton.Name = "editCancelButton";
		this.editCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editCancelButton.RightToLeft")));
		this.editCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("editCancelButton.Size")));
		this.editCancelButton.TabIndex = ((int)(resources.GetObject("editCancelButton.TabIndex")));
		this.editCancelButton.Text = resources.GetString("editCancelButton.Text");
		this.editCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("editCancelButton.TextAlign")));
		this.editCancelButton.Visible = ((bool)(resources.GetObject("editCancelButton.Visible")));
		this.editCancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		// 
		// deleteTab
		// 
		this.deleteTab.AccessibleDescription = ((string)(resources.GetObject("deleteTab.AccessibleDescription")));
		this.deleteTab.AccessibleName = ((string)(resources.GetObject("deleteTab.AccessibleName")));
		this.deleteTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteTab.Anchor")));
		this.deleteTab.AutoScroll = ((bool)(resources.GetObject("deleteTab.AutoScroll")));
		this.deleteTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("deleteTab.AutoScrollMargin")));
		this.deleteTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("deleteTab.AutoScrollMinSize")));
		this.deleteTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteTab.BackgroundImage")));
		this.deleteTab.Controls.Add(this.deleteGroupBox);
		this.deleteTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteTab.Dock")));
		this.deleteTab.Enabled = ((bool)(resources.GetObject("deleteTab.Enabled")));
		this.deleteTab.Font = ((System.Drawing.Font)(resources.GetObject("deleteTab.Font")));
		this.deleteTab.ImageIndex = ((int)(resources.GetObject("deleteTab.ImageIndex")));
		this.deleteTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteTab.ImeMode")));
		this.deleteTab.Location = ((System.Drawing.Point)(resources.GetObject("deleteTab.Location")));
		this.deleteTab.Name = "deleteTab";
		this.deleteTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteTab.RightToLeft")));
		this.deleteTab.Size = ((System.Drawing.Size)(resources.GetObject("deleteTab.Size")));
		this.deleteTab.TabIndex = ((int)(resources.GetObject("deleteTab.TabIndex")));
		this.deleteTab.Text = resources.GetString("deleteTab.Text");
		this.deleteTab.ToolTipText = resources.GetString("deleteTab.ToolTipText");
		this.deleteTab.Visible = ((bool)(resources.GetObject("deleteTab.Visible")));
		// 
		// deleteGroupBox
		// 
		this.deleteGroupBox.AccessibleDescription = ((string)(resources.GetObject("deleteGroupBox.AccessibleDescription")));
		this.deleteGroupBox.AccessibleName = ((string)(resources.GetObject("deleteGroupBox.AccessibleName")));
		this.deleteGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteGroupBox.Anchor")));
		this.deleteGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteGroupBox.BackgroundImage")));
		this.deleteGroupBox.Controls.Add(this.deleteTownCombo);
		this.deleteGroupBox.Controls.Add(this.label4);
		this.deleteGroupBox.Controls.Add(this.deleteOkButton);
		this.deleteGroupBox.Controls.Add(this.deleteHelpButton);
		this.deleteGroupBox.Controls.Add(this.deleteCancelButton);
		this.deleteGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteGroupBox.Dock")));
		this.deleteGroupBox.Enabled = ((bool)(resources.GetObject("deleteGroupBox.Enabled")));
		this.deleteGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("deleteGroupBox.Font")));
		this.deleteGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteGroupBox.ImeMode")));
		this.deleteGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("deleteGroupBox.Location")));
		this.deleteGroupBox.Name = "deleteGroupBox";
		this.deleteGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteGroupBox.RightToLeft")));
		this.deleteGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("deleteGroupBox.Size")));
		this.deleteGroupBox.TabIndex = ((int)(resources.GetObject("deleteGroupBox.TabIndex")));
		this.deleteGroupBox.TabStop = false;
		this.deleteGroupBox.Text = resources.GetString("deleteGroupBox.Text");
		this.deleteGroupBox.Visible = ((bool)(resources.GetObject("deleteGroupBox.Visible")));
		// 
		// deleteTownCombo
		// 
		this.deleteTownCombo.AccessibleDescription = ((string)(resources.GetObject("deleteTownCombo.AccessibleDescription")));
		this.deleteTownCombo.AccessibleName = ((string)(resources.GetObject("deleteTownCombo.AccessibleName")));
		this.deleteTownCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteTownCombo.Anchor")));
		this.deleteTownCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteTownCombo.BackgroundImage")));
		this.deleteTownCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteTownCombo.Dock")));
		this.deleteTownCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.deleteTownCombo.Enabled = ((bool)(resources.GetObject("deleteTownCombo.Enabled")));
		this.deleteTownCombo.Font = ((System.Drawing.Font)(resources.GetObject("deleteTownCombo.Font")));
		this.deleteTownCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteTownCombo.ImeMode")));
		this.deleteTownCombo.IntegralHeight = ((bool)(resources.GetObject("deleteTownCombo.IntegralHeight")));
		this.deleteTownCombo.ItemHeight = ((int)(resources.GetObject("deleteTownCombo.ItemHeight")));
		this.deleteTownCombo.Location = ((System.Drawing.Point)(resources.GetObject("deleteTownCombo.Location")));
		this.deleteTownCombo.MaxDropDownItems = ((int)(resources.GetObject("deleteTownCombo.MaxDropDownItems")));
		this.deleteTownCombo.MaxLength = ((int)(resources.GetObject("deleteTownCombo.MaxLength")));
		this.deleteTownCombo.Name = "deleteTownCombo";
		this.deleteTownCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteTownCombo.RightToLeft")));
		this.deleteTownCombo.Size = ((System.Drawing.Size)(resources.GetObject("deleteTownCombo.Size")));
		this.deleteTownCombo.TabIndex = ((int)(resources.GetObject("deleteTownCombo.TabIndex")));
		this.deleteTownCombo.Text = resources.GetString("deleteTownCombo.Text");
		this.deleteTownCombo.Visible = ((bool)(resources.GetObject("deleteTownCombo.Visible")));
		// 
		// label4
		// 
		this.label4.AccessibleDescription = ((string)(resources.GetObject("label4.AccessibleDescription")));
		this.label4.AccessibleName = ((string)(resources.GetObject("label4.AccessibleName")));
		this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
		this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
		this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
		this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
		this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
		this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
		this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
		this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
		this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
		this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
		this.label4.Name = "label4";
		this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
		this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
		this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
		this.label4.Text = resources.GetString("label4.Text");
		this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
		this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
		// 
		// deleteOkButton
		// 
		this.deleteOkButton.AccessibleDescription = ((string)(resources.GetObject("deleteOkButton.AccessibleDescription")));
		this.deleteOkButton.AccessibleName = ((string)(resources.GetObject("deleteOkButton.AccessibleName")));
		this.deleteOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteOkButton.Anchor")));
		this.deleteOkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteOkButton.BackgroundImage")));
		this.deleteOkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteOkButton.Dock")));
		this.deleteOkButton.Enabled = ((bool)(resources.GetObject("deleteOkButton.Enabled")));
		this.deleteOkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("deleteOkButton.FlatStyle")));
		this.deleteOkButton.Font = ((System.Drawing.Font)(resources.GetObject("deleteOkButton.Font")));
		this.deleteOkButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteOkButton.Image")));
		this.deleteOkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteOkButton.ImageAlign")));
		this.deleteOkButton.ImageIndex = ((int)(resources.GetObject("deleteOkButton.ImageIndex")));
		this.deleteOkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteOkButton.ImeMode")));
		this.deleteOkButton.Location = ((System.Drawing.Point)(resources.GetObject("deleteOkButton.Location")));
		this.deleteOkButton.Name = "deleteOkButton";
		this.deleteOkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteOkButton.RightToLeft")));
		this.deleteOkButton.Size = ((System.Drawing.Size)(resources.GetObject("deleteOkButton.Size")));
		this.deleteOkButton.TabIndex = ((int)(resources.GetObject("deleteOkButton.TabIndex")));
		this.deleteOkButton.Text = resources.GetString("deleteOkButton.Text");
		this.deleteOkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteOkButton.TextAlign")));
		this.deleteOkButton.Visible = ((bool)(resources.GetObject("deleteOkButton.Visible")));
		this.deleteOkButton.Click += new System.EventHandler(this.deleteOkButton_Click);
		// 
		// deleteHelpButton
		// 
		this.deleteHelpButton.AccessibleDescription = ((string)(resources.GetObject("deleteHelpButton.AccessibleDescription")));
		this.deleteHelpButton.AccessibleName = ((string)(resources.GetObject("deleteHelpButton.AccessibleName")));
		this.deleteHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteHelpButton.Anchor")));
		this.deleteHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteHelpButton.BackgroundImage")));
		this.deleteHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteHelpButton.Dock")));
		this.deleteHelpButton.Enabled = ((bool)(resources.GetObject("deleteHelpButton.Enabled")));
		this.deleteHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("deleteHelpButton.FlatStyle")));
		this.deleteHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("deleteHelpButton.Font")));
		this.deleteHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteHelpButton.Image")));
		this.deleteHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteHelpButton.ImageAlign")));
		this.deleteHelpButton.ImageIndex = ((int)(resources.GetObject("deleteHelpButton.ImageIndex")));
		this.deleteHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteHelpButton.ImeMode")));
		this.deleteHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("deleteHelpButton.Location")));
		this.deleteHelpButton.Name = "deleteHelpButton";
		this.deleteHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteHelpButton.RightToLeft")));
		this.deleteHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("deleteHelpButton.Size")));
		this.deleteHelpButton.TabIndex = ((int)(resources.GetObject("deleteHelpButton.TabIndex")));
		this.deleteHelpButton.Text = resources.GetString("deleteHelpButton.Text");
		this.deleteHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteHelpButton.TextAlign")));
		this.deleteHelpButton.Visible = ((bool)(resources.GetObject("deleteHelpButton.Visible")));
		this.deleteHelpButton.Click += new System.EventHandler(this.deleteHelpButton_Click);
		// 
		// deleteCancelButton
		// 
		this.deleteCancelButton.AccessibleDescription = ((string)(resources.GetObject("deleteCancelButton.AccessibleDescription")));
		this.deleteCancelButton.AccessibleName = ((string)(resources.GetObject("deleteCancelButton.AccessibleName")));
		this.deleteCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteCancelButton.Anchor")));
		this.deleteCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteCancelButton.BackgroundImage")));
		this.deleteCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteCancelButton.Dock")));
		this.deleteCancelButton.Enabled = ((bool)(resources.GetObject("deleteCancelButton.Enabled")));
		this.deleteCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("deleteCancelButton.FlatStyle")));
		this.deleteCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("deleteCancelButton.Font")));
		this.deleteCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteCancelButton.Image")));
		this.deleteCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteCancelButton.ImageAlign")));
		this.deleteCancelButton.ImageIndex = ((int)(resources.GetObject("deleteCancelButton.ImageIndex")));
		this.deleteCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteCancelButton.ImeMode")));
		this.deleteCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("deleteCancelButton.Location")));
		this.deleteCancelButton.Name = "deleteCancelButton";
		this.deleteCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteCancelButton.RightToLeft")));
		this.deleteCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("deleteCancelButton.Size")));
		this.deleteCancelButton.TabIndex = ((int)(resources.GetObject("deleteCancelButton.TabIndex")));
		this.deleteCancelButton.Text = resources.GetString("deleteCancelButton.Text");
		this.deleteCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteCancelButton.TextAlign")));
		this.deleteCancelButton.Visible = ((bool)(resources.GetObject("deleteCancelButton.Visible")));
		this.deleteCancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		// 
		// addTab
		// 
		this.addTab.AccessibleDescription = ((string)(resources.GetObject("addTab.AccessibleDescription")));
		this.addTab.AccessibleName = ((string)(resources.GetObject("addTab.AccessibleName")));
		this.addTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTab.Anchor")));
		this.addTab.AutoScroll = ((bool)(resources.GetObject("addTab.AutoScroll")));
		this.addTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("addTab.AutoScrollMargin")));
		this.addTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("addTab.AutoScrollMinSize")));
		this.addTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTab.BackgroundImage")));
		this.addTab.Controls.Add(this.label6);
		this.addTab.Controls.Add(this.addTimeZoneCombo3);
		this.addTab.Controls.Add(this.addTownEdit3);
		this.addTab.Controls.Add(this.label7);
		this.addTab.Controls.Add(this.addTimeZoneCombo2);
		this.addTab.Controls.Add(this.addTownEdit2);
		this.addTab.Controls.Add(this.label8);
		this.addTab.Controls.Add(this.label9);
		this.addTab.Controls.Add(this.label10);
		this.addTab.Controls.Add(this.addTimeZoneCombo1);
		this.addTab.Controls.Add(this.addTownEdit1);
		this.addTab.Controls.Add(this.addGroupBox);
		this.addTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTab.Dock")));
		this.addTab.Enabled = ((bool)(resources.GetObject("addTab.Enabled")));
		this.addTab.Font = ((System.Drawing.Font)(resources.GetObject("addTab.Font")));
		this.addTab.ImageIndex = ((int)(resources.GetObject("addTab.ImageIndex")));
		this.addTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTab.ImeMode")));
		this.addTab.Location = ((System.Drawing.Point)(resources.GetObject("addTab.Location")));
		this.addTab.Name = "addTab";
		this.addTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTab.RightToLeft")));
		this.addTab.Size = ((System.Drawing.Size)(resources.GetObject("addTab.Size")));
		this.addTab.TabIndex = ((int)(resources.GetObject("addTab.TabIndex")));
		this.addTab.Text = resources.GetString("addTab.Text");
		this.addTab.ToolTipText = resources.GetString("addTab.ToolTipText");
		this.addTab.Visible = ((bool)(resources.GetObject("addTab.Visible")));
		// 
		// label6
		// 
		this.label6.AccessibleDescription = ((string)(resources.GetObject("label6.AccessibleDescription")));
		this.label6.AccessibleName = ((string)(resources.GetObject("label6.AccessibleName")));
		this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
		this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
		this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
		this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
		this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
		this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
		this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
		this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
		this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
		this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
		this.label6.Name = "label6";
		this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
		this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
		this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
		this.label6.Text = resources.GetString("label6.Text");
		this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
		this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
		// 
		// addTimeZoneCombo3
		// 
		this.addTimeZoneCombo3.AccessibleDescription = ((string)(resources.GetObject("addTimeZoneCombo3.AccessibleDescription")));
		this.addTimeZoneCombo3.AccessibleName = ((string)(resources.GetObject("addTimeZoneCombo3.AccessibleName")));
		this.addTimeZoneCombo3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTimeZoneCombo3.Anchor")));
		this.addTimeZoneCombo3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTimeZoneCombo3.BackgroundImage")));
		this.addTimeZoneCombo3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTimeZoneCombo3.Dock")));
		this.addTimeZoneCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.addTimeZoneCombo3.Enabled = ((bool)(resources.GetObject("addTimeZoneCombo3.Enabled")));
		this.addTimeZoneCombo3.Font = ((System.Drawing.Font)(resources.GetObject("addTimeZoneCombo3.Font")));
		this.addTimeZoneCombo3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTimeZoneCombo3.ImeMode")));
		this.addTimeZoneCombo3.IntegralHeight = ((bool)(resources.GetObject("addTimeZoneCombo3.IntegralHeight")));
		this.addTimeZoneCombo3.ItemHeight = ((int)(resources.GetObject("addTimeZoneCombo3.ItemHeight")));
		this.addTimeZoneCombo3.Location = ((System.Drawing.Point)(resources.GetObject("addTimeZoneCombo3.Location")));
		this.addTimeZoneCombo3.MaxDropDownItems = ((int)(resources.GetObject("addTimeZoneCombo3.MaxDropDownItems")));
		this.addTimeZoneCombo3.MaxLength = ((int)(resources.GetObject("addTimeZoneCombo3.MaxLength")));
		this.addTimeZoneCombo3.Name = "addTimeZoneCombo3";
		this.addTimeZoneCombo3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTimeZoneCombo3.RightToLeft")));
		this.addTimeZoneCombo3.Size = ((System.Drawing.Size)(resources.GetObject("addTimeZoneCombo3.Size")));
		this.addTimeZoneCombo3.TabIndex = ((int)(resources.GetObject("addTimeZoneCombo3.TabIndex")));
		this.addTimeZoneCombo3.Text = resources.GetString("addTimeZoneCombo3.Text");
		this.addTimeZoneCombo3.Visible = ((bool)(resources.GetObject("addTimeZoneCombo3.Visible")));
		// 
		// addTownEdit3
		// 
		this.addTownEdit3.AccessibleDescription = ((string)(resources.GetObject("addTownEdit3.AccessibleDescription")));
		this.addTownEdit3.AccessibleName = ((string)(resources.GetObject("addTownEdit3.AccessibleName")));
		this.addTownEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTownEdit3.Anchor")));
		this.addTownEdit3.AutoSize = ((bool)(resources.GetObject("addTownEdit3.AutoSize")));
		this.addTownEdit3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTownEdit3.BackgroundImage")));
		this.addTownEdit3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTownEdit3.Dock")));
		this.addTownEdit3.Enabled = ((bool)(resources.GetObject("addTownEdit3.Enabled")));
		this.addTownEdit3.Font = ((System.Drawing.Font)(resources.GetObject("addTownEdit3.Font")));
		this.addTownEdit3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTownEdit3.ImeMode")));
		this.addTownEdit3.Location = ((System.Drawing.Point)(resources.GetObject("addTownEdit3.Location")));
		this.addTownEdit3.MaxLength = ((int)(resources.GetObject("addTownEdit3.MaxLength")));
		this.addTownEdit3.Multiline = ((bool)(resources.GetObject("addTownEdit3.Multiline")));
		this.addTownEdit3.Name = "addTownEdit3";
		this.addTownEdit3.PasswordChar = ((char)(resources.GetObject("addTownEdit3.PasswordChar")));
		this.addTownEdit3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTownEdit3.RightToLeft")));
		this.addTownEdit3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("addTownEdit3.ScrollBars")));
		this.addTownEdit3.Size = ((System.Drawing.Size)(resources.GetObject("addTownEdit3.Size")));
		this.addTownEdit3.TabIndex = ((int)(resources.GetObject("addTownEdit3.TabIndex")));
		this.addTownEdit3.Text = resources.GetString("addTownEdit3.Text");
		this.addTownEdit3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("addTownEdit3.TextAlign")));
		this.addTownEdit3.Visible = ((bool)(resources.GetObject("addTownEdit3.Visible")));
		this.addTownEdit3.WordWrap = ((bool)(resources.GetObject("addTownEdit3.WordWrap")));
		// 
		// label7
		// 
		this.label7.AccessibleDescription = ((string)(resources.GetObject("label7.AccessibleDescription")));
		this.label7.AccessibleName = ((string)(resources.GetObject("label7.AccessibleName")));
		this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
		this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
		this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
		this.label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
		this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
		this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
		this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
		this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
		this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
		this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
		this.label7.Name = "label7";
		this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
		this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
		this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
		this.label7.Text = resources.GetString("label7.Text");
		this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
		this.label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
		// 
		// addTimeZoneCombo2
		// 
		this.addTimeZoneCombo2.AccessibleDescription = ((string)(resources.GetObject("addTimeZoneCombo2.AccessibleDescription")));
		this.addTimeZoneCombo2.AccessibleName = ((string)(resources.GetObject("addTimeZoneCombo2.AccessibleName")));
		this.addTimeZoneCombo2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTimeZoneCombo2.Anchor")));
		this.addTimeZoneCombo2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTimeZoneCombo2.BackgroundImage")));
		this.addTimeZoneCombo2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTimeZoneCombo2.Dock")));
		this.addTimeZoneCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.addTimeZoneCombo2.Enabled = ((bool)(resources.GetObject("addTimeZoneCombo2.Enabled")));
		this.addTimeZoneCombo2.Font = ((System.Drawing.Font)(resources.GetObject("addTimeZoneCombo2.Font")));
		this.addTimeZoneCombo2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTimeZoneCombo2.ImeMode")));
		this.addTimeZoneCombo2.IntegralHeight = ((bool)(resources.GetObject("addTimeZoneCombo2.IntegralHeight")));
		this.addTimeZoneCombo2.ItemHeight = ((int)(resources.GetObject("addTimeZoneCombo2.ItemHeight")));
		this.addTimeZoneCombo2.Location = ((System.Drawing.Point)(resources.GetObject("addTimeZoneCombo2.Location")));
		this.addTimeZoneCombo2.MaxDropDownItems = ((int)(resources.GetObject("addTimeZoneCombo2.MaxDropDownItems")));
		this.addTimeZoneCombo2.MaxLength = ((int)(resources.GetObject("addTimeZoneCombo2.MaxLength")));
		this.addTimeZoneCombo2.Name = "addTimeZoneCombo2";
		this.addTimeZoneCombo2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTimeZoneCombo2.RightToLeft")));
		this.addTimeZoneCombo2.Size = ((System.Drawing.Size)(resources.GetObject("addTimeZoneCombo2.Size")));
		this.addTimeZoneCombo2.TabIndex = ((int)(resources.GetObject("addTimeZoneCombo2.TabIndex")));
		this.addTimeZoneCombo2.Text = resources.GetString("addTimeZoneCombo2.Text");
		this.addTimeZoneCombo2.Visible = ((bool)(resources.GetObject("addTimeZoneCombo2.Visible")));
		// 
		// addTownEdit2
		// 
		this.addTownEdit2.AccessibleDescription = ((string)(resources.GetObject("addTownEdit2.AccessibleDescription")));
		this.addTownEdit2.AccessibleName = ((string)(resources.GetObject("addTownEdit2.AccessibleName")));
		this.addTownEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTownEdit2.Anchor")));
		this.addTownEdit2.AutoSize = ((bool)(resources.GetObject("addTownEdit2.AutoSize")));
		this.addTownEdit2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTownEdit2.BackgroundImage")));
		this.addTownEdit2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTownEdit2.Dock")));
		this.addTownEdit2.Enabled = ((bool)(resources.GetObject("addTownEdit2.Enabled")));
		this.addTownEdit2.Font = ((System.Drawing.Font)(resources.GetObject("addTownEdit2.Font")));
		this.addTownEdit2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTownEdit2.ImeMode")));
		this.addTownEdit2.Location = ((System.Drawing.Point)(resources.GetObject("addTownEdit2.Location")));
		this.addTownEdit2.MaxLength = ((int)(resources.GetObject("addTownEdit2.MaxLength")));
		this.addTownEdit2.Multiline = ((bool)(resources.GetObject("addTownEdit2.Multiline")));
		this.addTownEdit2.Name = "addTownEdit2";
		this.addTownEdit2.PasswordChar = ((char)(resources.GetObject("addTownEdit2.PasswordChar")));
		this.addTownEdit2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTownEdit2.RightToLeft")));
		this.addTownEdit2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("addTownEdit2.ScrollBars")));
		this.addTownEdit2.Size = ((System.Drawing.Size)(resources.GetObject("addTownEdit2.Size")));
		this.addTownEdit2.TabIndex = ((int)(resources.GetObject("addTownEdit2.TabIndex")));
		this.addTownEdit2.Text = resources.GetString("addTownEdit2.Text");
		this.addTownEdit2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("addTownEdit2.TextAlign")));
		this.addTownEdit2.Visible = ((bool)(resources.GetObject("addTownEdit2.Visible")));
		this.addTownEdit2.WordWrap = ((bool)(resources.GetObject("addTownEdit2.WordWrap")));
		// 
		// label8
		// 
		this.label8.AccessibleDescription = ((string)(resources.GetObject("label8.AccessibleDescription")));
		this.label8.AccessibleName = ((string)(resources.GetObject("label8.AccessibleName")));
		this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
		this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
		this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
		this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
		this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
		this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
		this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
		this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
		this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
		this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
		this.label8.Name = "label8";
		this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
		this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
		this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
		this.label8.Text = resources.GetString("label8.Text");
		this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
		this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
		// 
		// label9
		// 
		this.label9.AccessibleDescription = ((string)(resources.GetObject("label9.AccessibleDescription")));
		this.label9.AccessibleName = ((string)(resources.GetObject("label9.AccessibleName")));
		this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label9.Anchor")));
		this.label9.AutoSize = ((bool)(resources.GetObject("label9.AutoSize")));
		this.label9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label9.Dock")));
		this.label9.Enabled = ((bool)(resources.GetObject("label9.Enabled")));
		this.label9.Font = ((System.Drawing.Font)(resources.GetObject("label9.Font")));
		this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
		this.label9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.ImageAlign")));
		this.label9.ImageIndex = ((int)(resources.GetObject("label9.ImageIndex")));
		this.label9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label9.ImeMode")));
		this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
		this.label9.Name = "label9";
		this.label9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label9.RightToLeft")));
		this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
		this.label9.TabIndex = ((int)(resources.GetObject("label9.TabIndex")));
		this.label9.Text = resources.GetString("label9.Text");
		this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
		this.label9.Visible = ((bool)(resources.GetObject("label9.Visible")));
		// 
		// label10
		// 
		this.label10.AccessibleDescription = ((string)(resources.GetObject("label10.AccessibleDescription")));
		this.label10.AccessibleName = ((string)(resources.GetObject("label10.AccessibleName")));
		this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label10.Anchor")));
		this.label10.AutoSize = ((bool)(resources.GetObject("label10.AutoSize")));
		this.label10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label10.Dock")));
		this.label10.Enabled = ((bool)(resources.GetObject("label10.Enabled")));
		this.label10.Font = ((System.Drawing.Font)(resources.GetObject("label10.Font")));
		this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
		this.label10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.ImageAlign")));
		this.label10.ImageIndex = ((int)(resources.GetObject("label10.ImageIndex")));
		this.label10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label10.ImeMode")));
		this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
		this.label10.Name = "label10";
		this.label10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label10.RightToLeft")));
		this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
		this.label10.TabIndex = ((int)(resources.GetObject("label10.TabIndex")));
		this.label10.Text = resources.GetString("label10.Text");
		this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
		this.label10.Visible = ((bool)(resources.GetObject("label10.Visible")));
		// 
		// addTimeZoneCombo1
		// 
		this.addTimeZoneCombo1.AccessibleDescription = ((string)(resources.GetObject("addTimeZoneCombo1.AccessibleDescription")));
		this.addTimeZoneCombo1.AccessibleName = ((string)(resources.GetObject("addTimeZoneCombo1.AccessibleName")));
		this.addTimeZoneCombo1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTimeZoneCombo1.Anchor")));
		this.addTimeZoneCombo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTimeZoneCombo1.BackgroundImage")));
		this.addTimeZoneCombo1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTimeZoneCombo1.Dock")));
		this.addTimeZoneCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.addTimeZoneCombo1.Enabled = ((bool)(resources.GetObject("addTimeZoneCombo1.Enabled")));
		this.addTimeZoneCombo1.Font = ((System.Drawing.Font)(resources.GetObject("addTimeZoneCombo1.Font")));
		this.addTimeZoneCombo1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTimeZoneCombo1.ImeMode")));
		this.addTimeZoneCombo1.IntegralHeight = ((bool)(resources.GetObject("addTimeZoneCombo1.IntegralHeight")));
		this.addTimeZoneCombo1.ItemHeight = ((int)(resources.GetObject("addTimeZoneCombo1.ItemHeight")));
		this.addTimeZoneCombo1.Location = ((System.Drawing.Point)(resources.GetObject("addTimeZoneCombo1.Location")));
		this.addTimeZoneCombo1.MaxDropDownItems = ((int)(resources.GetObject("addTimeZoneCombo1.MaxDropDownItems")));
		this.addTimeZoneCombo1.MaxLength = ((int)(resources.GetObject("addTimeZoneCombo1.MaxLength")));
		this.addTimeZoneCombo1.Name = "addTimeZoneCombo1";
		this.addTimeZoneCombo1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTimeZoneCombo1.RightToLeft")));
		this.addTimeZoneCombo1.Size = ((System.Drawing.Size)(resources.GetObject("addTimeZoneCombo1.Size")));
		this.addTimeZoneCombo1.TabIndex = ((int)(resources.GetObject("addTimeZoneCombo1.TabIndex")));
		this.addTimeZoneCombo1.Text = resources.GetString("addTimeZoneCombo1.Text");
		this.addTimeZoneCombo1.Visible = ((bool)(resources.GetObject("addTimeZoneCombo1.Visible")));
		// 
		// addTownEdit1
		// 
		this.addTownEdit1.AccessibleDescription = ((string)(resources.GetObject("addTownEdit1.AccessibleDescription")));
		this.addTownEdit1.AccessibleName = ((string)(resources.GetObject("addTownEdit1.AccessibleName")));
		this.addTownEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addTownEdit1.Anchor")));
		this.addTownEdit1.AutoSize = ((bool)(resources.GetObject("addTownEdit1.AutoSize")));
		this.addTownEdit1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addTownEdit1.BackgroundImage")));
		this.addTownEdit1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addTownEdit1.Dock")));
		this.addTownEdit1.Enabled = ((bool)(resources.GetObject("addTownEdit1.Enabled")));
		this.addTownEdit1.Font = ((System.Drawing.Font)(resources.GetObject("addTownEdit1.Font")));
		this.addTownEdit1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addTownEdit1.ImeMode")));
		this.addTownEdit1.Location = ((System.Drawing.Point)(resources.GetObject("addTownEdit1.Location")));
		this.addTownEdit1.MaxLength = ((int)(resources.GetObject("addTownEdit1.MaxLength")));
		this.addTownEdit1.Multiline = ((bool)(resources.GetObject("addTownEdit1.Multiline")));
		this.addTownEdit1.Name = "addTownEdit1";
		this.addTownEdit1.PasswordChar = ((char)(resources.GetObject("addTownEdit1.PasswordChar")));
		this.addTownEdit1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addTownEdit1.RightToLeft")));
		this.addTownEdit1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("addTownEdit1.ScrollBars")));
		this.addTownEdit1.Size = ((System.Drawing.Size)(resources.GetObject("addTownEdit1.Size")));
		this.addTownEdit1.TabIndex = ((int)(resources.GetObject("addTownEdit1.TabIndex")));
		this.addTownEdit1.Text = resources.GetString("addTownEdit1.Text");
		this.addTownEdit1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("addTownEdit1.TextAlign")));
		this.addTownEdit1.Visible = ((bool)(resources.GetObject("addTownEdit1.Visible")));
		this.addTownEdit1.WordWrap = ((bool)(resources.GetObject("addTownEdit1.WordWrap")));
		// 
		// addGroupBox
		// 
		this.addGroupBox.AccessibleDescription = ((string)(resources.GetObject("addGroupBox.AccessibleDescription")));
		this.addGroupBox.AccessibleName = ((string)(resources.GetObject("addGroupBox.AccessibleName")));
		this.addGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addGroupBox.Anchor")));
		this.addGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addGroupBox.BackgroundImage")));
		this.addGroupBox.Controls.Add(this.addOkButton);
		this.addGroupBox.Controls.Add(this.addHelpButton);
		this.addGroupBox.Controls.Add(this.addCancelButton);
		this.addGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addGroupBox.Dock")));
		this.addGroupBox.Enabled = ((bool)(resources.GetObject("addGroupBox.Enabled")));
		this.addGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("addGroupBox.Font")));
		this.addGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addGroupBox.ImeMode")));
		this.addGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("addGroupBox.Location")));
		this.addGroupBox.Name = "addGroupBox";
		this.addGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addGroupBox.RightToLeft")));
		this.addGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("addGroupBox.Size")));
		this.addGroupBox.TabIndex = ((int)(resources.GetObject("addGroupBox.TabIndex")));
		this.addGroupBox.TabStop = false;
		this.addGroupBox.Text = resources.GetString("addGroupBox.Text");
		this.addGroupBox.Visible = ((bool)(resources.GetObject("addGroupBox.Visible")));
		// 
		// addOkButton
		// 
		this.addOkButton.AccessibleDescription = ((string)(resources.GetObject("addOkButton.AccessibleDescription")));
		this.addOkButton.AccessibleName = ((string)(resources.GetObject("addOkButton.AccessibleName")));
		this.addOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addOkButton.Anchor")));
		this.addOkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addOkButton.BackgroundImage")));
		this.addOkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addOkButton.Dock")));
		this.addOkButton.Enabled = ((bool)(resources.GetObject("addOkButton.Enabled")));
		this.addOkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("addOkButton.FlatStyle")));
		this.addOkButton.Font = ((System.Drawing.Font)(resources.GetObject("addOkButton.Font")));
		this.addOkButton.Image = ((System.Drawing.Image)(resources.GetObject("addOkButton.Image")));
		this.addOkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addOkButton.ImageAlign")));
		this.addOkButton.ImageIndex = ((int)(resources.GetObject("addOkButton.ImageIndex")));
		this.addOkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addOkButton.ImeMode")));
		this.addOkButton.Location = ((System.Drawing.Point)(resources.GetObject("addOkButton.Location")));
		this.addOkButton.Name = "addOkButton";
		this.addOkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addOkButton.RightToLeft")));
		this.addOkButton.Size = ((System.Drawing.Size)(resources.GetObject("addOkButton.Size")));
		this.addOkButton.TabIndex = ((int)(resources.GetObject("addOkButton.TabIndex")));
		this.addOkButton.Text = resources.GetString("addOkButton.Text");
		this.addOkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addOkButton.TextAlign")));
		this.addOkButton.Visible = ((bool)(resources.GetObject("addOkButton.Visible")));
		this.addOkButton.Click += new System.EventHandler(this.addOkButton_Click);
		// 
		// addHelpButton
		// 
		this.addHelpButton.AccessibleDescription = ((string)(resources.GetObject("addHelpButton.AccessibleDescription")));
		this.addHelpButton.AccessibleName = ((string)(resources.GetObject("addHelpButton.AccessibleName")));
		this.addHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addHelpButton.Anchor")));
		this.addHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addHelpButton.BackgroundImage")));
		this.addHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addHelpButton.Dock")));
		this.addHelpButton.Enabled = ((bool)(resources.GetObject("addHelpButton.Enabled")));
		this.addHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("addHelpButton.FlatStyle")));
		this.addHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("addHelpButton.Font")));
		this.addHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("addHelpButton.Image")));
		this.addHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addHelpButton.ImageAlign")));
		this.addHelpButton.ImageIndex = ((int)(resources.GetObject("addHelpButton.ImageIndex")));
		this.addHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addHelpButton.ImeMode")));
		this.addHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("addHelpButton.Location")));
		this.addHelpButton.Name = "addHelpButton";
		this.addHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addHelpButton.RightToLeft")));
		this.addHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("addHelpButton.Size")));
		this.addHelpButton.TabIndex = ((int)(resources.GetObject("addHelpButton.TabIndex")));
		this.addHelpButton.Text = resources.GetString("addHelpButton.Text");
		this.addHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addHelpButton.TextAlign")));
		this.addHelpButton.Visible = ((bool)(resources.GetObject("addHelpButton.Visible")));
		this.addHelpButton.Click += new System.EventHandler(this.addHelpButton_Click);
		// 
		// addCancelButton
		// 
		this.addCancelButton.AccessibleDescription = ((string)(resources.GetObject("addCancelButton.AccessibleDescription")));
		this.addCancelButton.AccessibleName = ((string)(resources.GetObject("addCancelButton.AccessibleName")));
		this.addCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addCancelButton.Anchor")));
		this.addCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addCancelButton.BackgroundImage")));
		this.addCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addCancelButton.Dock")));
		this.addCancelButton.Enabled = ((bool)(resources.GetObject("addCancelButton.Enabled")));
		this.addCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("addCancelButton.FlatStyle")));
		this.addCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("addCancelButton.Font")));
		this.addCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("addCancelButton.Image")));
		this.addCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addCancelButton.ImageAlign")));
		this.addCancelButton.ImageIndex = ((int)(resources.GetObject("addCancelButton.ImageIndex")));
		this.addCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addCancelButton.ImeMode")));
		this.addCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("addCancelButton.Location")));
		this.addCancelButton.Name = "addCancelButton";
		this.addCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addCancelButton.RightToLeft")));
		this.addCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("addCancelButton.Size")));
		this.addCancelButton.TabIndex = ((int)(resources.GetObject("addCancelButton.TabIndex")));
		this.addCancelButton.Text = resources.GetString("addCancelButton.Text");
		this.addCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("addCancelButton.TextAlign")));
		this.addCancelButton.Visible = ((bool)(resources.GetObject("addCancelButton.Visible")));
		this.addCancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		// 
		// clockSkinTab
		// 
		this.clockSkinTab.AccessibleDescription = ((string)(resources.GetObject("clockSkinTab.AccessibleDescription")));
		this.clockSkinTab.AccessibleName = ((string)(resources.GetObject("clockSkinTab.AccessibleName")));
		this.clockSkinTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinTab.Anchor")));
		this.clockSkinTab.AutoScroll = ((bool)(resources.GetObject("clockSkinTab.AutoScroll")));
		this.clockSkinTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("clockSkinTab.AutoScrollMargin")));
		this.clockSkinTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("clockSkinTab.AutoScrollMinSize")));
		this.clockSkinTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinTab.BackgroundImage")));
		this.clockSkinTab.Controls.Add(this.clockSkinGroupBox);
		this.clockSkinTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinTab.Dock")));
		this.clockSkinTab.Enabled = ((bool)(resources.GetObject("clockSkinTab.Enabled")));
		this.clockSkinTab.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinTab.Font")));
		this.clockSkinTab.ImageIndex = ((int)(resources.GetObject("clockSkinTab.ImageIndex")));
		this.clockSkinTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinTab.ImeMode")));
		this.clockSkinTab.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinTab.Location")));
		this.clockSkinTab.Name = "clockSkinTab";
		this.clockSkinTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinTab.RightToLeft")));
		this.clockSkinTab.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinTab.Size")));
		this.clockSkinTab.TabIndex = ((int)(resources.GetObject("clockSkinTab.TabIndex")));
		this.clockSkinTab.Text = resources.GetString("clockSkinTab.Text");
		this.clockSkinTab.ToolTipText = resources.GetString("clockSkinTab.ToolTipText");
		this.clockSkinTab.Visible = ((bool)(resources.GetObject("clockSkinTab.Visible")));
		// 
		// clockSkinGroupBox
		// 
		this.clockSkinGroupBox.AccessibleDescription = ((string)(resources.GetObject("clockSkinGroupBox.AccessibleDescription")));
		this.clockSkinGroupBox.AccessibleName = ((string)(resources.GetObject("clockSkinGroupBox.AccessibleName")));
		this.clockSkinGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinGroupBox.Anchor")));
		this.clockSkinGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinGroupBox.BackgroundImage")));
		this.clockSkinGroupBox.Controls.Add(this.clockSkinNextButton);
		this.clockSkinGroupBox.Controls.Add(this.clockSkinBackButton);
		this.clockSkinGroupBox.Controls.Add(this.clockSkinAnalogClock);
		this.clockSkinGroupBox.Controls.Add(this.clockSkinOkButton);
		this.clockSkinGroupBox.Controls.Add(this.clockSkinHelpButton);
		this.clockSkinGroupBox.Controls.Add(this.clockSkinCancelButton);
		this.clockSkinGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinGroupBox.Dock")));
		this.clockSkinGroupBox.Enabled = ((bool)(resources.GetObject("clockSkinGroupBox.Enabled")));
		this.clockSkinGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinGroupBox.Font")));
		this.clockSkinGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinGroupBox.ImeMode")));
		this.clockSkinGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinGroupBox.Location")));
		this.clockSkinGroupBox.Name = "clockSkinGroupBox";
		this.clockSkinGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinGroupBox.RightToLeft")));
		this.clockSkinGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinGroupBox.Size")));
		this.clockSkinGroupBox.TabIndex = ((int)(resources.GetObject("clockSkinGroupBox.TabIndex")));
		this.clockSkinGroupBox.TabStop = false;
		this.clockSkinGroupBox.Text = resources.GetString("clockSkinGroupBox.Text");
		this.clockSkinGroupBox.Visible = ((bool)(resources.GetObject("clockSkinGroupBox.Visible")));
		// 
		// clockSkinNextButton
		// 
		this.clockSkinNextButton.AccessibleDescription = ((string)(resources.GetObject("clockSkinNextButton.AccessibleDescription")));
		this.clockSkinNextButton.AccessibleName = ((string)(resources.GetObject("clockSkinNextButton.AccessibleName")));
		this.clockSkinNextButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinNextButton.Anchor")));
		this.clockSkinNextButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinNextButton.BackgroundImage")));
		this.clockSkinNextButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinNextButton.Dock")));
		this.clockSkinNextButton.Enabled = ((bool)(resources.GetObject("clockSkinNextButton.Enabled")));
		this.clockSkinNextButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clockSkinNextButton.FlatStyle")));
		this.clockSkinNextButton.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinNextButton.Font")));
		this.clockSkinNextButton.Image = ((System.Drawing.Image)(resources.GetObject("clockSkinNextButton.Image")));
		this.clockSkinNextButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinNextButton.ImageAlign")));
		this.clockSkinNextButton.ImageIndex = ((int)(resources.GetObject("clockSkinNextButton.ImageIndex")));
		this.clockSkinNextButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinNextButton.ImeMode")));
		this.clockSkinNextButton.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinNextButton.Location")));
		this.clockSkinNextButton.Name = "clockSkinNextButton";
		this.clockSkinNextButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinNextButton.RightToLeft")));
		this.clockSkinNextButton.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinNextButton.Size")));
		this.clockSkinNextButton.TabIndex = ((int)(resources.GetObject("clockSkinNextButton.TabIndex")));
		this.clockSkinNextButton.Text = resources.GetString("clockSkinNextButton.Text");
		this.clockSkinNextButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinNextButton.TextAlign")));
		this.clockSkinNextButton.Visible = ((bool)(resources.GetObject("clockSkinNextButton.Visible")));
		this.clockSkinNextButton.Click += new System.EventHandler(this.clockSkinNextButton_Click);
		// 
		// clockSkinBackButton
		// 
		this.clockSkinBackButton.AccessibleDescription = ((string)(resources.GetObject("clockSkinBackButton.AccessibleDescription")));
		this.clockSkinBackButton.AccessibleName = ((string)(resources.GetObject("clockSkinBackButton.AccessibleName")));
		this.clockSkinBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinBackButton.Anchor")));
		this.clockSkinBackButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinBackButton.BackgroundImage")));
		this.clockSkinBackButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinBackButton.Dock")));
		this.clockSkinBackButton.Enabled = ((bool)(resources.GetObject("clockSkinBackButton.Enabled")));
		this.clockSkinBackButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clockSkinBackButton.FlatStyle")));
		this.clockSkinBackButton.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinBackButton.Font")));
		this.clockSkinBackButton.Image = ((System.Drawing.Image)(resources.GetObject("clockSkinBackButton.Image")));
		this.clockSkinBackButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinBackButton.ImageAlign")));
		this.clockSkinBackButton.ImageIndex = ((int)(resources.GetObject("clockSkinBackButton.ImageIndex")));
		this.clockSkinBackButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinBackButton.ImeMode")));
		this.clockSkinBackButton.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinBackButton.Location")));
		this.clockSkinBackButton.Name = "clockSkinBackButton";
		this.clockSkinBackButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinBackButton.RightToLeft")));
		this.clockSkinBackButton.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinBackButton.Size")));
		this.clockSkinBackButton.TabIndex = ((int)(resources.GetObject("clockSkinBackButton.TabIndex")));
		this.clockSkinBackButton.Text = resources.GetString("clockSkinBackButton.Text");
		this.clockSkinBackButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinBackButton.TextAlign")));
		this.clockSkinBackButton.Visible = ((bool)(resources.GetObject("clockSkinBackButton.Visible")));
		this.clockSkinBackButton.Click += new System.EventHandler(this.clockSkinBackButton_Click);
		// 
		// clockSkinAnalogClock
		// 
		this.clockSkinAnalogClock.AccessibleDescription = ((string)(resources.GetObject("clockSkinAnalogClock.AccessibleDescription")));
		this.clockSkinAnalogClock.AccessibleName = ((string)(resources.GetObject("clockSkinAnalogClock.AccessibleName")));
		this.clockSkinAnalogClock.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinAnalogClock.Anchor")));
		this.clockSkinAnalogClock.AutoScroll = ((bool)(resources.GetObject("clockSkinAnalogClock.AutoScroll")));
		this.clockSkinAnalogClock.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("clockSkinAnalogClock.AutoScrollMargin")));
		this.clockSkinAnalogClock.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("clockSkinAnalogClock.AutoScrollMinSize")));
		this.clockSkinAnalogClock.BackColor = System.Drawing.SystemColors.Control;
		this.clockSkinAnalogClock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinAnalogClock.BackgroundImage")));
		this.clockSkinAnalogClock.BorderIndent = ((int)(resources.GetObject("clockSkinAnalogClock.BorderIndent")));
		this.clockSkinAnalogClock.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinAnalogClock.Dock")));
		this.clockSkinAnalogClock.DrawDropShadow = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawDropShadow")));
		this.clockSkinAnalogClock.DrawFace = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawFace")));
		this.clockSkinAnalogClock.DrawHourHand = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawHourHand")));
		this.clockSkinAnalogClock.DrawHourHandShadow = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawHourHandShadow")));
		this.clockSkinAnalogClock.DrawMinuteHand = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawMinuteHand")));
		this.clockSkinAnalogClock.DrawMinuteHandShadow = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawMinuteHandShadow")));
		this.clockSkinAnalogClock.DrawNumerals = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawNumerals")));
		this.clockSkinAnalogClock.DrawRim = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawRim")));
		this.clockSkinAnalogClock.DrawSecondHand = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawSecondHand")));
		this.clockSkinAnalogClock.DrawSecondHandShadow = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawSecondHandShadow")));
		this.clockSkinAnalogClock.DrawSecondLines = ((bool)(resources.GetObject("clockSkinAnalogClock.DrawSecondLines")));
		this.clockSkinAnalogClock.DropShadowColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.DropShadowColor")));
		this.clockSkinAnalogClock.DropShadowOffset = ((System.Drawing.Point)(resources.GetObject("clockSkinAnalogClock.DropShadowOffset")));
		this.clockSkinAnalogClock.Enabled = ((bool)(resources.GetObject("clockSkinAnalogClock.Enabled")));
		this.clockSkinAnalogClock.FaceColorHigh = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.FaceColorHigh")));
		this.clockSkinAnalogClock.FaceColorLow = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.FaceColorLow")));
		this.clockSkinAnalogClock.FaceGradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("clockSkinAnalogClock.FaceGradientMode")));
		this.clockSkinAnalogClock.FaceImage = ((System.Drawing.Image)(resources.GetObject("clockSkinAnalogClock.FaceImage")));
		this.clockSkinAnalogClock.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinAnalogClock.Font")));
		this.clockSkinAnalogClock.HourHandColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.HourHandColor")));
		this.clockSkinAnalogClock.HourHandDropShadowColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.HourHandDropShadowColor")));
		this.clockSkinAnalogClock.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinAnalogClock.ImeMode")));
		this.clockSkinAnalogClock.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinAnalogClock.Location")));
		this.clockSkinAnalogClock.MinuteHandColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.MinuteHandColor")));
		this.clockSkinAnalogClock.MinuteHandDropShadowColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.MinuteHandDropShadowColor")));
		this.clockSkinAnalogClock.MinuteHandTickStyle = HandMotion.Normal;
		this.clockSkinAnalogClock.Name = "clockSkinAnalogClock";
		this.clockSkinAnalogClock.NumeralColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.NumeralColor")));
		this.clockSkinAnalogClock.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinAnalogClock.RightToLeft")));
		this.clockSkinAnalogClock.RimColorHigh = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.RimColorHigh")));
		this.clockSkinAnalogClock.RimColorLow = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.RimColorLow")));
		this.clockSkinAnalogClock.RimGradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("clockSkinAnalogClock.RimGradientMode")));
		this.clockSkinAnalogClock.RimSize = ((int)(resources.GetObject("clockSkinAnalogClock.RimSize")));
		this.clockSkinAnalogClock.SecondHandColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.SecondHandColor")));
		this.clockSkinAnalogClock.SecondHandDropShadowColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.SecondHandDropShadowColor")));
		this.clockSkinAnalogClock.SecondHandEndCap = ((System.Drawing.Drawing2D.LineCap)(resources.GetObject("clockSkinAnalogClock.SecondHandEndCap")));
		this.clockSkinAnalogClock.SecondHandTickStyle = HandMotion.Normal;
		this.clockSkinAnalogClock.SecondLineColor = ((System.Drawing.Color)(resources.GetObject("clockSkinAnalogClock.SecondLineColor")));
		this.clockSkinAnalogClock.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinAnalogClock.Size")));
		this.clockSkinAnalogClock.SmoothingMode = ((System.Drawing.Drawing2D.SmoothingMode)(resources.GetObject("clockSkinAnalogClock.SmoothingMode")));
		this.clockSkinAnalogClock.TabIndex = ((int)(resources.GetObject("clockSkinAnalogClock.TabIndex")));
		this.clockSkinAnalogClock.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(resources.GetObject("clockSkinAnalogClock.TextRenderingHint")));
		this.clockSkinAnalogClock.Time = ((System.DateTime)(resources.GetObject("clockSkinAnalogClock.Time")));
		this.clockSkinAnalogClock.Visible = ((bool)(resources.GetObject("clockSkinAnalogClock.Visible")));
		// 
		// clockSkinOkButton
		// 
		this.clockSkinOkButton.AccessibleDescription = ((string)(resources.GetObject("clockSkinOkButton.AccessibleDescription")));
		this.clockSkinOkButton.AccessibleName = ((string)(resources.GetObject("clockSkinOkButton.AccessibleName")));
		this.clockSkinOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinOkButton.Anchor")));
		this.clockSkinOkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinOkButton.BackgroundImage")));
		this.clockSkinOkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinOkButton.Dock")));
		this.clockSkinOkButton.Enabled = ((bool)(resources.GetObject("clockSkinOkButton.Enabled")));
		this.clockSkinOkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clockSkinOkButton.FlatStyle")));
		this.clockSkinOkButton.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinOkButton.Font")));
		this.clockSkinOkButton.Image = ((System.Drawing.Image)(resources.GetObject("clockSkinOkButton.Image")));
		this.clockSkinOkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinOkButton.ImageAlign")));
		this.clockSkinOkButton.ImageIndex = ((int)(resources.GetObject("clockSkinOkButton.ImageIndex")));
		this.clockSkinOkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinOkButton.ImeMode")));
		this.clockSkinOkButton.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinOkButton.Location")));
		this.clockSkinOkButton.Name = "clockSkinOkButton";
		this.clockSkinOkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinOkButton.RightToLeft")));
		this.clockSkinOkButton.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinOkButton.Size")));
		this.clockSkinOkButton.TabIndex = ((int)(resources.GetObject("clockSkinOkButton.TabIndex")));
		this.clockSkinOkButton.Text = resources.GetString("clockSkinOkButton.Text");
		this.clockSkinOkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinOkButton.TextAlign")));
		this.clockSkinOkButton.Visible = ((bool)(resources.GetObject("clockSkinOkButton.Visible")));
		this.clockSkinOkButton.Click += new System.EventHandler(this.clockSkinOkButton_Click);
		// 
		// clockSkinHelpButton
		// 
		this.clockSkinHelpButton.AccessibleDescription = ((string)(resources.GetObject("clockSkinHelpButton.AccessibleDescription")));
		this.clockSkinHelpButton.AccessibleName = ((string)(resources.GetObject("clockSkinHelpButton.AccessibleName")));
		this.clockSkinHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinHelpButton.Anchor")));
		this.clockSkinHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinHelpButton.BackgroundImage")));
		this.clockSkinHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinHelpButton.Dock")));
		this.clockSkinHelpButton.Enabled = ((bool)(resources.GetObject("clockSkinHelpButton.Enabled")));
		this.clockSkinHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clockSkinHelpButton.FlatStyle")));
		this.clockSkinHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinHelpButton.Font")));
		this.clockSkinHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("clockSkinHelpButton.Image")));
		this.clockSkinHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinHelpButton.ImageAlign")));
		this.clockSkinHelpButton.ImageIndex = ((int)(resources.GetObject("clockSkinHelpButton.ImageIndex")));
		this.clockSkinHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinHelpButton.ImeMode")));
		this.clockSkinHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinHelpButton.Location")));
		this.clockSkinHelpButton.Name = "clockSkinHelpButton";
		this.clockSkinHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinHelpButton.RightToLeft")));
		this.clockSkinHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinHelpButton.Size")));
		this.clockSkinHelpButton.TabIndex = ((int)(resources.GetObject("clockSkinHelpButton.TabIndex")));
		this.clockSkinHelpButton.Text = resources.GetString("clockSkinHelpButton.Text");
		this.clockSkinHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinHelpButton.TextAlign")));
		this.clockSkinHelpButton.Visible = ((bool)(resources.GetObject("clockSkinHelpButton.Visible")));
		this.clockSkinHelpButton.Click += new System.EventHandler(this.clockSkinHelpButton_Click);
		// 
		// clockSkinCancelButton
		// 
		this.clockSkinCancelButton.AccessibleDescription = ((string)(resources.GetObject("clockSkinCancelButton.AccessibleDescription")));
		this.clockSkinCancelButton.AccessibleName = ((string)(resources.GetObject("clockSkinCancelButton.AccessibleName")));
		this.clockSkinCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clockSkinCancelButton.Anchor")));
		this.clockSkinCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clockSkinCancelButton.BackgroundImage")));
		this.clockSkinCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clockSkinCancelButton.Dock")));
		this.clockSkinCancelButton.Enabled = ((bool)(resources.GetObject("clockSkinCancelButton.Enabled")));
		this.clockSkinCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clockSkinCancelButton.FlatStyle")));
		this.clockSkinCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("clockSkinCancelButton.Font")));
		this.clockSkinCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("clockSkinCancelButton.Image")));
		this.clockSkinCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinCancelButton.ImageAlign")));
		this.clockSkinCancelButton.ImageIndex = ((int)(resources.GetObject("clockSkinCancelButton.ImageIndex")));
		this.clockSkinCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clockSkinCancelButton.ImeMode")));
		this.clockSkinCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("clockSkinCancelButton.Location")));
		this.clockSkinCancelButton.Name = "clockSkinCancelButton";
		this.clockSkinCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clockSkinCancelButton.RightToLeft")));
		this.clockSkinCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("clockSkinCancelButton.Size")));
		this.clockSkinCancelButton.TabIndex = ((int)(resources.GetObject("clockSkinCancelButton.TabIndex")));
		this.clockSkinCancelButton.Text = resources.GetString("clockSkinCancelButton.Text");
		this.clockSkinCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clockSkinCancelButton.TextAlign")));
		this.clockSkinCancelButton.Visible = ((bool)(resources.GetObject("clockSkinCancelButton.Visible")));
		this.clockSkinCancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		// 
		// ManagerForm
		// 
		this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
		this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
		this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
		this.Controls.Add(this.tabControl1);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.MaximizeBox = false;
		this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
		this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
		this.Name = "ManagerForm";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
		this.Text = resources.GetString("$this.Text");
		this.Closed += new System.EventHandler(this.ManagerForm_Closed);
		this.tabControl1.ResumeLayout(false);
		this.editTab.ResumeLayout(false);
		this.editGroupBox.ResumeLayout(false);
		this.deleteTab.ResumeLayout(false);
		this.deleteGroupBox.ResumeLayout(false);
		this.addTab.ResumeLayout(false);
		this.addGroupBox.ResumeLayout(false);
		this.clockSkinTab.ResumeLayout(false);
		this.clockSkinGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion

	#endregion Construction and Destruction


	#region Private Methods

	/// <summary>
	/// Fills the four zone combos from TimeZones.TimeZoneList and defaults the add and delete tabs.
	/// It then subscribes to manager changes and calls OnManagerChanged by hand, so the town combos
	/// are filled before any change arrives.
	/// </summary>
	private void InitializeLists() {

		// Each time zone combo binds to its own copy of the table, so each keeps its own selection.
		editTimeZoneCombo.DataSource = TimeZones.TimeZoneList;
		addTimeZoneCombo1.DataSource = TimeZones.TimeZoneList;
		addTimeZoneCombo2.DataSource = TimeZones.TimeZoneList;
		addTimeZoneCombo3.DataSource = TimeZones.TimeZoneList;
		
		//--- Default the values

		ResetAddTab();
		ResetDeleteTab();

		//--- Handle events

		ClockApplication.Manager.AddHandler(new ChangedHandler(OnManagerChanged));

		//--- Change time zone fields

		OnManagerChanged(ClockApplication.Manager, null);

	}
	#endregion Private Methods

	#region Event Handlers

	/// <summary>
	/// Rebinds both town combos to the manager's current list. The edit combo keeps the city chosen
	/// before the rebind; with no prior choice it takes the first city, so with cities A and B it
	/// selects A. With an empty list the selection stays null.
	/// </summary>
	private void OnManagerChanged(object sender, object args) {

		//--- Save the selected item in the dropdown first

		object selected = editTownCombo.SelectedItem;

		//--- Copy the contents of the list in this object

		editTownCombo.DataSource = ClockApplication.Manager.List;

		//--- Restore the selected item, if possible

		if (selected==null && editTownCombo.Items.Count> 0)
		{
			selected = editTownCombo.Items[0];
		}
		editTownCombo.SelectedItem = selected;

		//--- Copy the contents of the list in this object

		deleteTownCombo.DataSource = ClockApplication.Manager.List;

		// Clears the delete choice after every change, so deleteOkButton_Click removes nothing
		// until a city is picked again.
		deleteTownCombo.SelectedIndex=-1;
	}


	/// <summary>
	/// Any tab switch clears the three add rows and the delete choice, but the edit tab's selection
	/// is kept.
	/// </summary>
	private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)   {

		ResetAddTab();
		ResetDeleteTab();
	}

	/// <summary>
	/// Writes the chosen zone's Index into the selected city's TimeZoneIndex on that same object,
	/// not on a new one, and returns it. Returns null when no city is selected.
	/// </summary>
	private CityTimeZone GetEditedCity() {
		CityTimeZone city = null;
		if (editTownCombo.SelectedItem!=null) {
			city = ((CityTimeZone) editTownCombo.SelectedItem);
			city.TimeZoneIndex = ((TimeZoneItem) editTimeZoneCombo.SelectedItem).Index;

		}
		return city;

	}

	private void editOkButton_Click(object sender, System.EventArgs e)  {

		CityTimeZone city = GetEditedCity();
		if (city!=null) {
			// Hands the edited city back to the manager through AddItem; no separate update call
			// is made.
			ClockApplication.Manager.AddItem(city);
		}

	}

	/// <summary>
	/// Shared by the cancel buttons of all four tabs, so closing here leaves a previewed but
	/// uncommitted skin unapplied.
	/// </summary>
	private void cancelButton_Click(object sender, System.EventArgs e)   
	{

		this.Close();

	}

	/// <summary>
	/// Shows the selected city's zone, or clears the zone combo when no town is selected, for
	/// example after a rebind to an empty list.
	/// </summary>
	private void editTownCombo_SelectedIndexChanged(object sender, System.EventArgs e) {

		if (editTownCombo.SelectedItem!=null){
			editTimeZoneCombo.SelectedItem = ((CityTimeZone) editTownCombo.SelectedItem).TimeZone;
		} else {
			editTimeZoneCombo.SelectedIndex = -1;
		}

	}

	private void editHelpButton_Click(object sender, System.EventArgs e) {
		OnHelpRequested(new HelpEventArgs(Point.Empty));
	}

	private void ResetDeleteTab() {
		//--- Reset the list
		deleteTownCombo.SelectedIndex = -1;
	}

	private void deleteOkButton_Click(object sender, System.EventArgs e) {
		//--- Remove the selected item
		if(deleteTownCombo.SelectedItem!=null) {
			ClockApplication.Manager.RemoveItem((CityTimeZone) deleteTownCombo.SelectedItem);
		}
	}

	private void deleteHelpButton_Click(object sender, System.EventArgs e) {
		OnHelpRequested(new HelpEventArgs(Point.Empty));
	}

	/// <summary>
	/// Clears the three town boxes and sets all three zone combos to the item TimeZones.GetTimeZone
	/// returns for 85.
	/// </summary>
	private void ResetAddTab()   {

		addTownEdit1.Text = "";
		addTownEdit2.Text = "";
		addTownEdit3.Text = "";


		TimeZoneItem defaultZone = TimeZones.GetTimeZone(85);
		addTimeZoneCombo1.SelectedItem = defaultZone;
		addTimeZoneCombo2.SelectedItem = defaultZone;
		addTimeZoneCombo3.SelectedItem = defaultZone;
	}

	/// <summary>
	/// Each row is handled on its own, and a row with empty text is skipped. Filling rows 1 and 3
	/// makes two AddItem calls, and the rows are reset afterwards either way.
	/// </summary>
	private void addOkButton_Click(object sender, System.EventArgs e) {

		if (addTownEdit1.Text!=""){
			ClockApplication.Manager.AddItem(new CityTimeZone(addTownEdit1.Text,((TimeZoneItem) addTimeZoneCombo1.SelectedItem).Index));
		}

		if (addTownEdit2.Text!=""){
			ClockApplication.Manager.AddItem(new CityTimeZone(addTownEdit2.Text,((TimeZoneItem) addTimeZoneCombo2.SelectedItem).Index));
		}

		if (addTownEdit3.Text!=""){
			ClockApplication.Manager.AddItem(new CityTimeZone(addTownEdit3.Text,((TimeZoneItem) addTimeZoneCombo3.SelectedItem).Index));
		}

		ResetAddTab();

	}

	private void addHelpButton_Click(object sender, System.EventArgs e) {
		OnHelpRequested(new HelpEventArgs(Point.Empty));
	}

	#region Clock Skin Tab

	/// <summary>
	/// Starts the preview at the skin currently in use.
	/// </summary>
	private void InitializeSkinTab() {
		skinIndex = SkinManager.Manager.CurrentSkin;

		ShowSkin();
	}

	/// <summary>
	/// Can step to -1 or one past the end; ShowSkin clamps the index before it is used.
	/// </summary>
	private void clockSkinBackButton_Click (object sender, System.EventArgs e) {
		skinIndex -= 1;
		ShowSkin();
	}

	private void clockSkinNextButton_Click(object sender, System.EventArgs e) {
		skinIndex += 1;
		ShowSkin();
	}

	/// <summary>
	/// The only place the pending skin is committed, and the dialog stays open afterwards.
	/// </summary>
	private void clockSkinOkButton_Click(object sender, System.EventArgs e) {
		//--- Select new skin

		SkinManager.Manager.CurrentSkin = skinIndex;
	}

	/// <summary>
	/// Clamps skinIndex to 0..Resx.Count-1 before use, so back and next can never step out of
	/// range; with five skins, index 5 becomes 4 and Next is disabled.
	/// </summary>
	private void ShowSkin() {
		if (skinIndex < 0) skinIndex = 0;
		if (skinIndex>Resx.Count-1) skinIndex = Resx.Count-1;

		// Back and Next stay enabled only while a step in that direction remains in range. With a
		// single skin, both are disabled.
		clockSkinBackButton.Enabled = skinIndex>0;
		clockSkinNextButton.Enabled = skinIndex<Resx.Count-1;

		// Applies the skin to the preview clock only.
		SkinManager.Manager.ApplySkin(clockSkinAnalogClock, skinIndex);
	}

	private void clockSkinHelpButton_Click(object sender, System.EventArgs e) {
		OnHelpRequested(new HelpEventArgs(Point.Empty));
	}

	#endregion Clock Skin Tab

	/// <summary>
	/// Every help button routes here. It runs the base handling, then opens the help topic from a
	/// path built by appending Clock.Main.HELP_STRING to the startup folder.
	/// </summary>
	protected override void OnHelpRequested(HelpEventArgs hevent) 
	{
		
		base.OnHelpRequested(hevent);
		HTMLHelp.showTopic(this, Application.StartupPath + Clock.Main.HELP_STRING, Clock.Main.HELP_TOPIC);
	}
	protected override void OnLoad(EventArgs e)   {
		base.OnLoad(e);
		
	}

	private void ManagerForm_Closed(object sender, System.EventArgs e)
	{
		// Makes the same unsubscribe call as Dispose, run when the form closes.
		ClockApplication.Manager.RemoveHandler(new ChangedHandler(OnManagerChanged));
	}

	#endregion Event Handlers

}
