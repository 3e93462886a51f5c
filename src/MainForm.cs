/*
 * Main window of a clock program. It shows the clocks held by ClockManager as TownClock controls
 * and offers menus to add or delete clocks in groups of four, switch language, toggle
 * transparency, topmost and tray mode, and open help, settings and registration dialogs. The
 * constructor subscribes ClockCountChanged to the manager, and Dispose detaches it. OnLoad may ask
 * for a password, then starts a short timer. Its AfterLoaded handler runs the registration checks,
 * enables or locks the menus and decides whether the window appears or stays in the tray. Settings
 * live in AppSettings; OnSettingChanged and OnSettingTrayMode push them onto the window, check
 * marks and tray icon.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Clock;

public class MainForm : BaseForm
{
	private MenuItem optionsMenu;
	private MenuItem languagesMenu;
	private MainMenu mainMenu;
	private MenuItem optionsSettingsMenu;
	private MenuItem languagesEnglishMenu;
	private MenuItem languagesGermanMenu;
	private MenuItem languagesFrenchMenu;
	private MenuItem languagesRussianMenu;
	private MenuItem languagesSpanishMenu;
	/// <summary>
	/// Fires AfterLoaded 50 ms after OnLoad enables it; AfterLoaded turns it off on the first tick,
	/// so it acts as a one-shot delay that lets loading finish before any dialog appears.
	/// </summary>
	private System.Windows.Forms.Timer registerTimer;
	private MenuItem helpMenu;
	private MenuItem helpHelpMenu;
	private MenuItem menuItem14;
	private MenuItem helpHomePageMenu;
	private MenuItem helpIdeasMenu;
	private MenuItem helpBugMenu;
	private MenuItem helpSyravioHomePageMenu;
	private MenuItem menuItem18;
	private MenuItem helpRegistrationMenu;
	private MenuItem helpAboutMenu;
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Visible only while AppSettings.TrayMode is on (see OnSettingTrayMode); a double-click
	/// restores the window and a right click opens trayMenu.
	/// </summary>
	private NotifyIcon trayIcon;
	private ContextMenu trayMenu;
	private TrayMenuItem trayRunMenu;
	private TrayMenuItem trayExitMenu;
	/// <summary>
	/// Holds one TownClock per ClockItem in the manager's list order; ClockCountChanged casts every
	/// child to TownClock, so no other control type may be added here.
	/// </summary>
	private ViewPanel viewPanel;
	private MenuItem clockMenu;
	private MenuItem clockAddMenu;
	private MenuItem clockDeleteMenu;
	private MenuItem clockExitMenu;
	private MenuItem managerMenu;
	private MenuItem toolMenu;
	private MenuItem menuItem3;
	private MenuItem toolTrayModeMenu;
	private TrayMenuItem trayManegerMenu;
	private TrayMenuItem traySettingMenu;
	private TrayMenuItem trayHelpMenu;
	private TrayMenuItem trayTopMostMenu;
	private MenuItem menuItem1;
	private MenuItem toolOpacityMenu;
	private MenuItem toolTransparentMenu;
	private MenuItem menuItem6;
	private MenuItem menuItem4;
	private MenuItem menuItem24;

	public MainForm()
	{
		// Sprache übernehmen.
		Languages.Manager.CurrentLanguage = AppSettings.CurrentLanguage;
		// Sichtbarkeit manuell setzen, um Flackern zu vermeiden.
		this.Visible = false;
		InitializeComponent();
		// Optimierung: Dadurch wird das Flackern beim Aktualisieren des Bildschirms verringert.
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		// Hauptfenster Icon laden.
		this.Icon = IconForm.MainIcon;
		// The Icon above must be set after InitializeComponent, which assigns $this.Icon from
		// resources and would otherwise replace it; the tray run item shows the same icon.
		trayRunMenu.Icon = IconForm.MainIcon;
		// Klockenobservierer hinzufügen.
		this.TopMost = AppSettings.TopMostShow;
		// Subscribed before the possible AddClock below; Refresh afterwards calls
		// ClockCountChanged directly, so the panel matches the list either way.
		ClockManager.Manager.AddHandler(new ChangedHandler(this.ClockCountChanged));
		// Wenn die Datei nicht gefunden wird, dann Uhren hinzufügen.
		if (!File.Exists(Main.CLOCK_LIST)) AddClock(this, EventArgs.Empty);
		Refresh();
	}

	/// <summary>
	/// Fenster neufärben.
	/// </summary>
	public override void Refresh()
	{
		// Anzahl von Kontrollelemente vergleichen.
		ClockCountChanged(ClockManager.Manager, ClockManager.Manager.List);
		// Base aufrufen.
		base.Refresh();
		// Einstellungen anzeigen.
		OnSettingChanged();
	}

	/// <summary>
	/// Ressoucenverwendung bereinigen.
	/// </summary>
	/// <param name="disposing">1, wenn verfügbare verwendete Ressourcen; ansonsten 0</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
			// Passes an equal delegate, with the same target and method, to detach the handler
			// added in the constructor.
			ClockManager.Manager.RemoveHandler(new ChangedHandler(this.ClockCountChanged));
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Komponentdesignerunterstützungsmethode: Ereignisbehandlungsmethoden dürfen nicht geändert werden.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
		this.mainMenu = new System.Windows.Forms.MainMenu();
		this.clockMenu = new System.Windows.Forms.MenuItem();
		this.clockAddMenu = new System.Windows.Forms.MenuItem();
		this.clockDeleteMenu = new System.Windows.Forms.MenuItem();
		this.menuItem1 = new System.Windows.Forms.MenuItem();
		this.clockExitMenu = new System.Windows.Forms.MenuItem();
		this.managerMenu = new System.Windows.Forms.MenuItem();
		this.toolMenu = new System.Windows.Forms.MenuItem();
		this.toolTransparentMenu = new System.Windows.Forms.MenuItem();
		this.toolOpacityMenu = new System.Windows.Forms.MenuItem();
		this.menuItem3 = new System.Windows.Forms.MenuItem();
		this.toolTrayModeMenu = new System.Windows.Forms.MenuItem();
		this.optionsMenu = new System.Windows.Forms.MenuItem();
		this.optionsSettingsMenu = new System.Windows.Forms.MenuItem();
		this.languagesMenu = new System.Windows.Forms.MenuItem();
		this.languagesEnglishMenu = new System.Windows.Forms.MenuItem();
		this.languagesGermanMenu = new System.Windows.Forms.MenuItem();
		this.languagesFrenchMenu = new System.Windows.Forms.MenuItem();
		this.languagesRussianMenu = new System.Windows.Forms.MenuItem();
		this.languagesSpanishMenu = new System.Windows.Forms.MenuItem();
		this.helpMenu = new System.Windows.Forms.MenuItem();
		this.helpHelpMenu = new System.Windows.Forms.MenuItem();
		this.menuItem14 = new System.Windows.Forms.MenuItem();
		this.helpHomePageMenu = new System.Windows.Forms.MenuItem();
		this.helpIdeasMenu = new System.Windows.Forms.MenuItem();
		this.helpBugMenu = new System.Windows.Forms.MenuItem();
		this.helpSyravioHomePageMenu = new System.Windows.Forms.MenuItem();
		this.menuItem18 = new System.Windows.Forms.MenuItem();
		this.helpRegistrationMenu = new System.Windows.Forms.MenuItem();
		this.helpAboutMenu = new System.Windows.Forms.MenuItem();
		this.registerTimer = new System.Windows.Forms.Timer(this.components);
		this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
		this.trayMenu = new System.Windows.Forms.ContextMenu();
		this.trayTopMostMenu = new TrayMenuItem();
		this.menuItem4 = new System.Windows.Forms.MenuItem();
		this.trayRunMenu = new TrayMenuItem();
		this.menuItem6 = new System.Windows.Forms.MenuItem();
		this.traySettingMenu = new TrayMenuItem();
		this.trayManegerMenu = new TrayMenuItem();
		this.trayHelpMenu = new TrayMenuItem();
		this.menuItem24 = new System.Windows.Forms.MenuItem();
		this.trayExitMenu = new TrayMenuItem();
		this.viewPanel = new ViewPanel();
		this.SuspendLayout();
		// 
		// mainMenu
		// 
		this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.clockMenu,
																				 this.managerMenu,
																				 this.toolMenu,
																				 this.optionsMenu,
																				 this.helpMenu});
		this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
		// 
		// clockMenu
		// 
		this.clockMenu.Enabled = ((bool)(resources.GetObject("clockMenu.Enabled")));
		this.clockMenu.Index = 0;
		this.clockMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				  this.clockAddMenu,
																				  this.clockDeleteMenu,
																				  this.menuItem1,
																				  this.clockExitMenu});
		this.clockMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("clockMenu.Shortcut")));
		this.clockMenu.ShowShortcut = ((bool)(resources.GetObject("clockMenu.ShowShortcut")));
		this.clockMenu.Text = resources.GetString("clockMenu.Text");
		this.clockMenu.Visible = ((bool)(resources.GetObject("clockMenu.Visible")));
		// 
		// clockAddMenu
		// 
		this.clockAddMenu.Enabled = ((bool)(resources.GetObject("clockAddMenu.Enabled")));
		this.clockAddMenu.Index = 0;
		this.clockAddMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("clockAddMenu.Shortcut")));
		this.clockAddMenu.ShowShortcut = ((bool)(resources.GetObject("clockAddMenu.ShowShortcut")));
		this.clockAddMenu.Text = resources.GetString("clockAddMenu.Text");
		this.clockAddMenu.Visible = ((bool)(resources.GetObject("clockAddMenu.Visible")));
		this.clockAddMenu.Click += new System.EventHandler(this.AddClock);
		// 
		// clockDeleteMenu
		// 
		this.clockDeleteMenu.Enabled = ((bool)(resources.GetObject("clockDeleteMenu.Enabled")));
		this.clockDeleteMenu.Index = 1;
		this.clockDeleteMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("clockDeleteMenu.Shortcut")));
		this.clockDeleteMenu.ShowShortcut = ((bool)(resources.GetObject("clockDeleteMenu.ShowShortcut")));
		this.clockDeleteMenu.Text = resources.GetString("clockDeleteMenu.Text");
		this.clockDeleteMenu.Visible = ((bool)(resources.GetObject("clockDeleteMenu.Visible")));
		this.clockDeleteMenu.Click += new System.EventHandler(this.DeleteClock);
		// 
		// menuItem1
		// 
		this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
		this.menuItem1.Index = 2;
		this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
		this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
		this.menuItem1.Text = resources.GetString("menuItem1.Text");
		this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
		// 
		// clockExitMenu
		// 
		this.clockExitMenu.Enabled = ((bool)(resources.GetObject("clockExitMenu.Enabled")));
		this.clockExitMenu.Index = 3;
		this.clockExitMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("clockExitMenu.Shortcut")));
		this.clockExitMenu.ShowShortcut = ((bool)(resources.GetObject("clockExitMenu.ShowShortcut")));
		this.clockExitMenu.Text = resources.GetString("clockExitMenu.Text");
		this.clockExitMenu.Visible = ((bool)(resources.GetObject("clockExitMenu.Visible")));
		this.clockExitMenu.Click += new System.EventHandler(this.ExitProgram);
		// 
		// managerMenu
		// 
		this.managerMenu.Enabled = ((bool)(resources.GetObject("managerMenu.Enabled")));
		this.managerMenu.Index = 1;
		this.managerMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("managerMenu.Shortcut")));
		this.managerMenu.ShowShortcut = ((bool)(resources.GetObject("managerMenu.ShowShortcut")));
		this.managerMenu.Text = resources.GetString("managerMenu.Text");
		this.managerMenu.Visible = ((bool)(resources.GetObject("managerMenu.Visible")));
		this.managerMenu.Click += new System.EventHandler(this.ShowManager);
		// 
		// toolMenu
		// 
		this.toolMenu.Enabled = ((bool)(resources.GetObject("toolMenu.Enabled")));
		this.toolMenu.Index = 2;
		this.toolMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.toolTransparentMenu,
																				 this.toolOpacityMenu,
																				 this.menuItem3,
																				 this.toolTrayModeMenu});
		this.toolMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("toolMenu.Shortcut")));
		this.toolMenu.ShowShortcut = ((bool)(resources.GetObject("toolMenu.ShowShortcut")));
		this.toolMenu.Text = resources.GetString("toolMenu.Text");
		this.toolMenu.Visible = ((bool)(resources.GetObject("toolMenu.Visible")));
		// 
		// toolTransparentMenu
		// 
		this.toolTransparentMenu.Enabled = ((bool)(resources.GetObject("toolTransparentMenu.Enabled")));
		this.toolTransparentMenu.Index = 0;
		this.toolTransparentMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("toolTransparentMenu.Shortcut")));
		this.toolTransparentMenu.ShowShortcut = ((bool)(resources.GetObject("toolTransparentMenu.ShowShortcut")));
		this.toolTransparentMenu.Text = resources.GetString("toolTransparentMenu.Text");
		this.toolTransparentMenu.Visible = ((bool)(resources.GetObject("toolTransparentMenu.Visible")));
		this.toolTransparentMenu.Click += new System.EventHandler(this.ToggleTransparent);
		// 
		// toolOpacityMenu
		// 
		this.toolOpacityMenu.Enabled = ((bool)(resources.GetObject("toolOpacityMenu.Enabled")));
		this.toolOpacityMenu.Index = 1;
		this.toolOpacityMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("toolOpacityMenu.Shortcut")));
		this.toolOpacityMenu.ShowShortcut = ((bool)(resources.GetObject("toolOpacityMenu.ShowShortcut")));
		this.toolOpacityMenu.Text = resources.GetString("toolOpacityMenu.Text");
		this.toolOpacityMenu.Visible = ((bool)(resources.GetObject("toolOpacityMenu.Visible")));
		this.toolOpacityMenu.Click += new System.EventHandler(this.ToggleOpacity);
		// 
		// menuItem3
		// 
		this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
		this.menuItem3.Index = 2;
		this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
		this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
		this.menuItem3.Text = resources.GetString("menuItem3.Text");
		this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
		// 
		// toolTrayModeMenu
		// 
		this.toolTrayModeMenu.Enabled = ((bool)(resources.GetObject("toolTrayModeMenu.Enabled")));
		this.toolTrayModeMenu.Index = 3;
		this.toolTrayModeMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("toolTrayModeMenu.Shortcut")));
		this.toolTrayModeMenu.ShowShortcut = ((bool)(resources.GetObject("toolTrayModeMenu.ShowShortcut")));
		this.toolTrayModeMenu.Text = resources.GetString("toolTrayModeMenu.Text");
		this.toolTrayModeMenu.Visible = ((bool)(resources.GetObject("toolTrayModeMenu.Visible")));
		this.toolTrayModeMenu.Click += new System.EventHandler(this.ToggleTrayMode);
		// 
		// optionsMenu
		// 
		this.optionsMenu.Enabled = ((bool)(resources.GetObject("optionsMenu.Enabled")));
		this.optionsMenu.Index = 3;
		this.optionsMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.optionsSettingsMenu,
																					this.languagesMenu});
		this.optionsMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("optionsMenu.Shortcut")));
		this.optionsMenu.ShowShortcut = ((bool)(resources.GetObject("optionsMenu.ShowShortcut")));
		this.optionsMenu.Text = resources.GetString("optionsMenu.Text");
		this.optionsMenu.Visible = ((bool)(resources.GetObject("optionsMenu.Visible")));
		// 
		// optionsSettingsMenu
		// 
		this.optionsSettingsMenu.Enabled = ((bool)(resources.GetObject("optionsSettingsMenu.Enabled")));
		this.optionsSettingsMenu.Index = 0;
		this.optionsSettingsMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("optionsSettingsMenu.Shortcut")));
		this.optionsSettingsMenu.ShowShortcut = ((bool)(resources.GetObject("optionsSettingsMenu.ShowShortcut")));
		this.optionsSettingsMenu.Text = resources.GetString("optionsSettingsMenu.Text");
		this.optionsSettingsMenu.Visible = ((bool)(resources.GetObject("optionsSettingsMenu.Visible")));
		this.optionsSettingsMenu.Click += new System.EventHandler(this.ShowSettings);
		// 
		// languagesMenu
		// 
		this.languagesMenu.Enabled = ((bool)(resources.GetObject("optionsLanguagesMenu.Enabled")));
		this.languagesMenu.Index = 1;
		this.languagesMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.languagesEnglishMenu,
																					  this.languagesGermanMenu,
																					  this.languagesFrenchMenu,
																					  this.languagesRussianMenu,
																					  this.languagesSpanishMenu});
		this.languagesMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("optionsLanguagesMenu.Shortcut")));
		this.languagesMenu.ShowShortcut = ((bool)(resources.GetObject("optionsLanguagesMenu.ShowShortcut")));
		this.languagesMenu.Text = resources.GetString("optionsLanguagesMenu.Text");
		this.languagesMenu.Visible = ((bool)(resources.GetObject("optionsLanguagesMenu.Visible")));
		// 
		// languagesEnglishMenu
		// 
		this.languagesEnglishMenu.Enabled = ((bool)(resources.GetObject("languagesEnglishMenu.Enabled")));
		this.languagesEnglishMenu.Index = 0;
		this.languagesEnglishMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("languagesEnglishMenu.Shortcut")));
		this.languagesEnglishMenu.ShowShortcut = ((bool)(resources.GetObject("languagesEnglishMenu.ShowShortcut")));
		this.languagesEnglishMenu.Text = resources.GetString("languagesEnglishMenu.Text");
		this.languagesEnglishMenu.Visible = ((bool)(resources.GetObject("languagesEnglishMenu.Visible")));
		this.languagesEnglishMenu.Click += new System.EventHandler(this.SetLanguageEnglish);
		// 
		// languagesGermanMenu
		// 
		this.languagesGermanMenu.Enabled = ((bool)(resources.GetObject("languagesGermanMenu.Enabled")));
		this.languagesGermanMenu.Index = 1;
		this.languagesGermanMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("languagesGermanMenu.Shortcut")));
		this.languagesGermanMenu.ShowShortcut = ((bool)(resources.GetObject("languagesGermanMenu.ShowShortcut")));
		this.languagesGermanMenu.Text = resources.GetString("languagesGermanMenu.Text");
		this.languagesGermanMenu.Visible = ((bool)(resources.GetObject("languagesGermanMenu.Visible")));
		this.languagesGermanMenu.Click += new System.EventHandler(this.SetLanguageGerman);
		// 
		// languagesFrenchMenu
		// 
		this.languagesFrenchMenu.Enabled = ((bool)(resources.GetObject("languagesFrenchMenu.Enabled")));
		this.languagesFrenchMenu.Index = 2;
		this.languagesFrenchMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("languagesFrenchMenu.Shortcut")));
		this.languagesFrenchMenu.ShowShortcut = ((bool)(resources.GetObject("languagesFrenchMenu.ShowShortcut")));
		this.languagesFrenchMenu.Text = resources.GetString("languagesFrenchMenu.Text");
		this.languagesFrenchMenu.Visible = ((bool)(resources.GetObject("languagesFrenchMenu.Visible")));
		this.languagesFrenchMenu.Click += new System.EventHandler(this.SetLanguageFrench);
		// 
		// languagesRussianMenu
		// 
		this.languagesRussianMenu.Enabled = ((bool)(resources.GetObject("languagesRussianMenu.Enabled")));
		this.languagesRussianMenu.Index = 3;
		this.languagesRussianMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("languagesRussianMenu.Shortcut")));
		this.languagesRussianMenu.ShowShortcut = ((bool)(resources.GetObject("languagesRussianMenu.ShowShortcut")));
		this.languagesRussianMenu.Text = resources.GetString("languagesRussianMenu.Text");
		this.languagesRussianMenu.Visible = ((bool)(resources.GetObject("languagesRussianMenu.Visible")));
		this.languagesRussianMenu.Click += new System.EventHandler(this.SetLanguageRussian);
		// 
		// languagesSpanishMenu
		// 
		this.languagesSpanishMenu.Enabled = ((bool)(resources.GetObject("languagesSpanishMenu.Enabled")));
		this.languagesSpanishMenu.Index = 4;
		this.languagesSpanishMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("languagesSpanishMenu.Shortcut")));
		this.languagesSpanishMenu.ShowShortcut = ((bool)(resources.GetObject("languagesSpanishMenu.ShowShortcut")));
		this.languagesSpanishMenu.Text = resources.GetString("languagesSpanishMenu.Text");
		this.languagesSpanishMenu.Visible = ((bool)(resources.GetObject("languagesSpanishMenu.Visible")));
		this.languagesSpanishMenu.Click += new System.EventHandler(this.SetLanguageSpanish);
		// 
		// helpMenu
		// 
		this.helpMenu.Enabled = ((bool)(resources.GetObject("helpMenu.Enabled")));
		this.helpMenu.Index = 4;
		this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.helpHelpMenu,
																				 this.menuItem14,
																				 this.helpHomePageMenu,
																				 this.helpIdeasMenu,
																				 this.helpBugMenu,
																				 this.helpSyravioHomePageMenu,
																				 this.menuItem18,
																				 this.helpRegistrationMenu,
																				 this.helpAboutMenu});
		this.helpMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpMenu.Shortcut")));
		this.helpMenu.ShowShortcut = ((bool)(resources.GetObject("helpMenu.ShowShortcut")));
		this.helpMenu.Text = resources.GetString("helpMenu.Text");
		this.helpMenu.Visible = ((bool)(resources.GetObject("helpMenu.Visible")));
		// 
		// helpHelpMenu
		// 
		this.helpHelpMenu.Enabled = ((bool)(resources.GetObject("helpHelpMenu.Enabled")));
		this.helpHelpMenu.Index = 0;
		this.helpHelpMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpHelpMenu.Shortcut")));
		this.helpHelpMenu.ShowShortcut = ((bool)(resources.GetObject("helpHelpMenu.ShowShortcut")));
		this.helpHelpMenu.Text = resources.GetString("helpHelpMenu.Text");
		this.helpHelpMenu.Visible = ((bool)(resources.GetObject("helpHelpMenu.Visible")));
		this.helpHelpMenu.Click += new System.EventHandler(this.ShowHelp);
		// 
		// menuItem14
		// 
		this.menuItem14.Enabled = ((bool)(resources.GetObject("menuItem14.Enabled")));
		this.menuItem14.Index = 1;
		this.menuItem14.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem14.Shortcut")));
		this.menuItem14.ShowShortcut = ((bool)(resources.GetObject("menuItem14.ShowShortcut")));
		this.menuItem14.Text = resources.GetString("menuItem14.Text");
		this.menuItem14.Visible = ((bool)(resources.GetObject("menuItem14.Visible")));
		// 
		// helpHomePageMenu
		// 
		this.helpHomePageMenu.Enabled = ((bool)(resources.GetObject("helpHomePageMenu.Enabled")));
		this.helpHomePageMenu.Index = 2;
		this.helpHomePageMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpHomePageMenu.Shortcut")));
		this.helpHomePageMenu.ShowShortcut = ((bool)(resources.GetObject("helpHomePageMenu.ShowShortcut")));
		this.helpHomePageMenu.Text = resources.GetString("helpHomePageMenu.Text");
		this.helpHomePageMenu.Visible = ((bool)(resources.GetObject("helpHomePageMenu.Visible")));
		this.helpHomePageMenu.Click += new System.EventHandler(this.ShowHomePage);
		// 
		// helpIdeasMenu
		// 
		this.helpIdeasMenu.Enabled = ((bool)(resources.GetObject("helpIdeasMenu.Enabled")));
		this.helpIdeasMenu.Index = 3;
		this.helpIdeasMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpIdeasMenu.Shortcut")));
		this.helpIdeasMenu.ShowShortcut = ((bool)(resources.GetObject("helpIdeasMenu.ShowShortcut")));
		this.helpIdeasMenu.Text = resources.GetString("helpIdeasMenu.Text");
		this.helpIdeasMenu.Visible = ((bool)(resources.GetObject("helpIdeasMenu.Visible")));
		this.helpIdeasMenu.Click += new System.EventHandler(this.helpIdeasMenu_Click);
		// 
		// helpBugMenu
		// 
		this.helpBugMenu.Enabled = ((bool)(resources.GetObject("helpBugMenu.Enabled")));
		this.helpBugMenu.Index = 4;
		this.helpBugMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpBugMenu.Shortcut")));
		this.helpBugMenu.ShowShortcut = ((bool)(resources.GetObject("helpBugMenu.ShowShortcut")));
		this.helpBugMenu.Text = resources.GetString("helpBugMenu.Text");
		this.helpBugMenu.Visible = ((bool)(resources.GetObject("helpBugMenu.Visible")));
		this.helpBugMenu.Click += new System.EventHandler(this.helpBugMenu_Click);
		// 
		// helpSyravioHomePageMenu
		// 
		this.helpSyravioHomePageMenu.Enabled = ((bool)(resources.GetObject("helpSyravioHomePageMenu.Enabled")));
		this.helpSyravioHomePageMenu.Index = 5;
		this.helpSyravioHomePageMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpSyravioHomePageMenu.Shortcut")));
		this.helpSyravioHomePageMenu.ShowShortcut = ((bool)(resources.GetObject("helpSyravioHomePageMenu.ShowShortcut")));
		this.helpSyravioHomePageMenu.Text = resources.GetString("helpSyravioHomePageMenu.Text");
		this.helpSyravioHomePageMenu.Visible = ((bool)(resources.GetObject("helpSyravioHomePageMenu.Visible")));
		this.helpSyravioHomePageMenu.Click += new System.EventHandler(this.helpSyravioHomePageMenu_Click);
		// 
		// menuItem18
		// 
		this.menuItem18.Enabled = ((bool)(resources.GetObject("menuItem18.Enabled")));
		this.menuItem18.Index = 6;
		this.menuItem18.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem18.Shortcut")));
		this.menuItem18.ShowShortcut = ((bool)(resources.GetObject("menuItem18.ShowShortcut")));
		this.menuItem18.Text = resources.GetString("menuItem18.Text");
		this.menuItem18.Visible = ((bool)(resources.GetObject("menuItem18.Visible")));
		// 
		// helpRegistrationMenu
		// 
		this.helpRegistrationMenu.Enabled = ((bool)(resources.GetObject("helpRegistrationMenu.Enabled")));
		this.helpRegistrationMenu.Index = 7;
		this.helpRegistrationMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpRegistrationMenu.Shortcut")));
		this.helpRegistrationMenu.ShowShortcut = ((bool)(resources.GetObject("helpRegistrationMenu.ShowShortcut")));
		this.helpRegistrationMenu.Text = resources.GetString("helpRegistrationMenu.Text");
		this.helpRegistrationMenu.Visible = ((bool)(resources.GetObject("helpRegistrationMenu.Visible")));
		this.helpRegistrationMenu.Click += new System.EventHandler(this.helpRegistrationMenu_Click);
		// 
		// helpAboutMenu
		// 
		this.helpAboutMenu.Enabled = ((bool)(resources.GetObject("helpAboutMenu.Enabled")));
		this.helpAboutMenu.Index = 8;
		this.helpAboutMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("helpAboutMenu.Shortcut")));
		this.helpAboutMenu.ShowShortcut = ((bool)(resources.GetObject("helpAboutMenu.ShowShortcut")));
		this.helpAboutMenu.Text = resources.GetString("helpAboutMenu.Text");
		this.helpAboutMenu.Visible = ((bool)(resources.GetObject("helpAboutMenu.Visible")));
		this.helpAboutMenu.Click += new System.EventHandler(this.ShowAboutBox);
		// 
		// registerTimer
		// 
		this.registerTimer.Interval = 50;
		this.registerTimer.Tick += new System.EventHandler(this.AfterLoaded);
		// 
		// trayIcon
		// 
		this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
		this.trayIcon.Text = resources.GetString("trayIcon.Text");
		this.trayIcon.Visible = ((bool)(resources.GetObject("trayIcon.Visible")));
		this.trayIcon.DoubleClick += new System.EventHandler(this.ShowMainForm);
		this.trayIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseUp);
		// 
		// trayMenu
		// 
		this.trayMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.trayTopMostMenu,
																				 this.menuItem4,
																				 this.trayRunMenu,
																				 this.menuItem6,
																				 this.traySettingMenu,
																				 this.trayManegerMenu,
																				 this.trayHelpMenu,
																				 this.menuItem24,
																				 this.trayExitMenu});
		this.trayMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trayMenu.RightToLeft")));
		// 
		// trayTopMostMenu
		// 
		this.trayTopMostMenu.Enabled = ((bool)(resources.GetObject("trayTopMostMenu.Enabled")));
		this.trayTopMostMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.trayTopMostMenu.Index = 0;
		this.trayTopMostMenu.OwnerDraw = true;
		this.trayTopMostMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("trayTopMostMenu.Shortcut")));
		this.trayTopMostMenu.ShowShortcut = ((bool)(resources.GetObject("trayTopMostMenu.ShowShortcut")));
		this.trayTopMostMenu.Text = resources.GetString("trayTopMostMenu.Text");
		this.trayTopMostMenu.Visible = ((bool)(resources.GetObject("trayTopMostMenu.Visible")));
		this.trayTopMostMenu.Click += new System.EventHandler(this.ToggleTopMost);
		// 
		// menuItem4
		// 
		this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
		this.menuItem4.Index = 1;
		this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
		this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
		this.menuItem4.Text = resources.GetString("menuItem4.Text");
		this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
		// 
		// trayRunMenu
		// 
		this.trayRunMenu.Enabled = ((bool)(resources.GetObject("trayRunMenu.Enabled")));
		this.trayRunMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.trayRunMenu.Index = 2;
		this.trayRunMenu.OwnerDraw = true;
		this.trayRunMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("trayRunMenu.Shortcut")));
		this.trayRunMenu.ShowShortcut = ((bool)(resources.GetObject("trayRunMenu.ShowShortcut")));
		this.trayRunMenu.Text = resources.GetString("trayRunMenu.Text");
		this.trayRunMenu.Visible = ((bool)(resources.GetObject("trayRunMenu.Visible")));
		this.trayRunMenu.Click += new System.EventHandler(this.ShowMainForm);
		// 
		// menuItem6
		// 
		this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
		this.menuItem6.Index = 3;
		this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
		this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
		this.menuItem6.Text = resources.GetString("menuItem6.Text");
		this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
		// 
		// traySettingMenu
		// 
		this.traySettingMenu.Enabled = ((bool)(resources.GetObject("traySettingMenu.Enabled")));
		this.traySettingMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.traySettingMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("traySettingMenu.Icon")));
		this.traySettingMenu.Index = 4;
		this.traySettingMenu.OwnerDraw = true;
		this.traySettingMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("traySettingMenu.Shortcut")));
		this.traySettingMenu.ShowShortcut = ((bool)(resources.GetObject("traySettingMenu.ShowShortcut")));
		this.traySettingMenu.Text = resources.GetString("traySettingMenu.Text");
		this.traySettingMenu.Visible = ((bool)(resources.GetObject("traySettingMenu.Visible")));
		this.traySettingMenu.Click += new System.EventHandler(this.ShowSettings);
		// 
		// trayManegerMenu
		// 
		this.trayManegerMenu.Enabled = ((bool)(resources.GetObject("trayManegerMenu.Enabled")));
		this.trayManegerMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.trayManegerMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("trayManegerMenu.Icon")));
		this.trayManegerMenu.Index = 5;
		this.trayManegerMenu.OwnerDraw = true;
		this.trayManegerMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("trayManegerMenu.Shortcut")));
		this.trayManegerMenu.ShowShortcut = ((bool)(resources.GetObject("trayManegerMenu.ShowShortcut")));
		this.trayManegerMenu.Text = resources.GetString("trayManegerMenu.Text");
		this.trayManegerMenu.Visible = ((bool)(resources.GetObject("trayManegerMenu.Visible")));
		this.trayManegerMenu.Click += new System.EventHandler(this.ShowManager);
		// 
		// trayHelpMenu
		// 
		this.trayHelpMenu.Enabled = ((bool)(resources.GetObject("trayHelpMenu.Enabled")));
		this.trayHelpMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.trayHelpMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("trayHelpMenu.Icon")));
		this.trayHelpMenu.Index = 6;
		this.trayHelpMenu.OwnerDraw = true;
		this.trayHelpMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("trayHelpMenu.Shortcut")));
		this.trayHelpMenu.ShowShortcut = ((bool)(resources.GetObject("trayHelpMenu.ShowShortcut")));
		this.trayHelpMenu.Text = resources.GetString("trayHelpMenu.Text");
		this.trayHelpMenu.Visible = ((bool)(resources.GetObject("trayHelpMenu.Visible")));
		this.trayHelpMenu.Click += new System.EventHandler(this.ShowHelp);
		// 
		// menuItem24
		// 
		this.menuItem24.Enabled = ((bool)(resources.GetObject("menuItem24.Enabled")));
		this.menuItem24.Index = 7;
		this.menuItem24.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem24.Shortcut")));
		this.menuItem24.ShowShortcut = ((bool)(resources.GetObject("menuItem24.ShowShortcut")));
		this.menuItem24.Text = resources.GetString("menuItem24.Text");
		this.menuItem24.Visible = ((bool)(resources.GetObject("menuItem24.Visible")));
		// 
		// trayExitMenu
		// 
		this.trayExitMenu.Enabled = ((bool)(resources.GetObject("trayExitMenu.Enabled")));
		this.trayExitMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.trayExitMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("trayExitMenu.Icon")));
		this.trayExitMenu.Index = 8;
		this.trayExitMenu.OwnerDraw = true;
		this.trayExitMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("trayExitMenu.Shortcut")));
		this.trayExitMenu.ShowShortcut = ((bool)(resources.GetObject("trayExitMenu.ShowShortcut")));
		this.trayExitMenu.Text = resources.GetString("trayExitMenu.Text");
		this.trayExitMenu.Visible = ((bool)(resources.GetObject("trayExitMenu.Visible")));
		this.trayExitMenu.Click += new System.EventHandler(this.ExitProgram);
		// 
		// viewPanel
		// 
		this.viewPanel.AccessibleDescription = resources.GetString("viewPanel.AccessibleDescription");
		this.viewPanel.AccessibleName = resources.GetString("viewPanel.AccessibleName");
		this.viewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("viewPanel.Anchor")));
		this.viewPanel.AutoScroll = ((bool)(resources.GetObject("viewPanel.AutoScroll")));
		this.viewPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("viewPanel.AutoScrollMargin")));
		this.viewPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("viewPanel.AutoScrollMinSize")));
		this.viewPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("viewPanel.BackgroundImage")));
		this.viewPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("viewPanel.Dock")));
		this.viewPanel.Enabled = ((bool)(resources.GetObject("viewPanel.Enabled")));
		this.viewPanel.Font = ((System.Drawing.Font)(resources.GetObject("viewPanel.Font")));
		this.viewPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("viewPanel.ImeMode")));
		this.viewPanel.Location = ((System.Drawing.Point)(resources.GetObject("viewPanel.Location")));
		this.viewPanel.Name = "viewPanel";
		this.viewPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("viewPanel.RightToLeft")));
		this.viewPanel.Size = ((System.Drawing.Size)(resources.GetObject("viewPanel.Size")));
		this.viewPanel.TabIndex = ((int)(resources.GetObject("viewPanel.TabIndex")));
		this.viewPanel.Text = resources.GetString("viewPanel.Text");
		this.viewPanel.Visible = ((bool)(resources.GetObject("viewPanel.Visible")));
		// 
		// $this
		// 
		this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		this.AccessibleName = resources.GetString("$this.AccessibleName");
		this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
		this.Controls.Add(this.viewPanel);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
		this.Menu = this.mainMenu;
		this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
		this.Name = "MainForm";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
		this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
		this.Text = resources.GetString("$this.Text");
		this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
		this.ResumeLayout(false);

	}

	#region Übersetzung

	/// <summary>
	/// Mehrsprachenunterstützung, nochmals die Sprache einstellen.
	/// </summary>
	public override void Apply(object sender, object e)
	{
		// Wenn die Sprache geändert wird, müssen die Sprachenparameter richtig umgesetzt werden.
		AppSettings.CurrentLanguage = Languages.Manager.CurrentLanguage;
		// Base aufrufen.
		base.Apply(sender, e);
		// Text überschreiben.
		this.Text = "GarteVik";
		// Folgendes neu aktualisieren.
		CheckLanguageMenus();
		// Dieses Fenster.
		FormHelper.SetMenuItemResource(this, this.clockMenu, "clockMenu");
		// Menu texts are re-read by resource key for the now current language; the unnamed items
		// menuItem1, 3, 4, 6, 14, 18 and 24 are not re-read.
		FormHelper.SetMenuItemResource(this, this.clockAddMenu, "clockAddMenu");
		FormHelper.SetMenuItemResource(this, this.clockDeleteMenu, "clockDeleteMenu");
		FormHelper.SetMenuItemResource(this, this.clockExitMenu, "clockExitMenu");
		FormHelper.SetMenuItemResource(this, this.managerMenu, "managerMenu");
		FormHelper.SetMenuItemResource(this, this.toolMenu, "toolMenu");
		FormHelper.SetMenuItemResource(this, this.toolOpacityMenu, "toolOpacityMenu");
		FormHelper.SetMenuItemResource(this, this.toolTransparentMenu, "toolTransparentMenu");
		FormHelper.SetMenuItemResource(this, this.toolTrayModeMenu, "toolTrayModeMenu");
		FormHelper.SetMenuItemResource(this, this.optionsMenu, "optionsMenu");
		FormHelper.SetMenuItemResource(this, this.optionsSettingsMenu, "optionsSettingsMenu");
		// The key differs from the field name here and matches the optionsLanguagesMenu keys that
		// InitializeComponent reads.
		FormHelper.SetMenuItemResource(this, this.languagesMenu, "optionsLanguagesMenu");
		FormHelper.SetMenuItemResource(this, this.languagesEnglishMenu, "languagesEnglishMenu");
		FormHelper.SetMenuItemResource(this, this.languagesGermanMenu, "languagesGermanMenu");
		FormHelper.SetMenuItemResource(this, this.languagesFrenchMenu, "languagesFrenchMenu");
		FormHelper.SetMenuItemResource(this, this.languagesSpanishMenu, "languagesSpanishMenu");
		FormHelper.SetMenuItemResource(this, this.languagesRussianMenu, "languagesRussianMenu");
		FormHelper.SetMenuItemResource(this, this.helpMenu, "helpMenu");
		FormHelper.SetMenuItemResource(this, this.helpHelpMenu, "helpHelpMenu");
		FormHelper.SetMenuItemResource(this, this.helpIdeasMenu, "helpIdeasMenu");
		FormHelper.SetMenuItemResource(this, this.helpBugMenu, "helpBugMenu");
		FormHelper.SetMenuItemResource(this, this.helpSyravioHomePageMenu, "helpSyravioHomePageMenu");
		FormHelper.SetMenuItemResource(this, this.helpRegistrationMenu, "helpRegistrationMenu");
		FormHelper.SetMenuItemResource(this, this.helpAboutMenu, "helpAboutMenu");
		FormHelper.SetMenuItemResource(this, this.helpHomePageMenu, "helpHomePageMenu");
		FormHelper.SetMenuItemResource(this, this.trayTopMostMenu, "trayTopMostMenu");
		FormHelper.SetMenuItemResource(this, this.trayRunMenu, "trayRunMenu");
		FormHelper.SetMenuItemResource(this, this.traySettingMenu, "traySettingMenu");
		FormHelper.SetMenuItemResource(this, this.trayManegerMenu, "trayManegerMenu");
		FormHelper.SetMenuItemResource(this, this.trayHelpMenu, "trayHelpMenu");
		FormHelper.SetMenuItemResource(this, this.trayExitMenu, "trayExitMenu");
	}

	/// <summary>
	/// Menüs der Sprachen neufärben.
	/// </summary>
	private void CheckLanguageMenus()
	{
		// The five items are compared with distinct fixed codes, so at most one is checked, and a
		// code that matches none leaves all five unchecked.
		this.languagesEnglishMenu.Checked = (Languages.Manager.CurrentLanguage == "");
		this.languagesSpanishMenu.Checked = (Languages.Manager.CurrentLanguage == "es");
		this.languagesRussianMenu.Checked = (Languages.Manager.CurrentLanguage == "ru");
		this.languagesGermanMenu.Checked = (Languages.Manager.CurrentLanguage == "de");
		this.languagesFrenchMenu.Checked = (Languages.Manager.CurrentLanguage == "fr");
	}

	#endregion

	#region Kontrolle

	/// <summary>
	/// Verfügbarkeit für Veränderung von Uhr.
	/// </summary>
	public void EnableClockMenus(object sender, object e)
	{
		// Locked when the trial is over and no valid serial exists: the list is forced to one
		// group and editing menus are disabled. Otherwise the five menus are enabled, and
		// ClockCountChanged narrows Add and Delete by count the next time it runs.
		if (Launcher.IsTrialExpired() && !Launcher.IsSerialValid())
		{
			this.ResetClockMenus(this, null);
		}
		else
		{
			this.clockAddMenu.Enabled = true;
			this.clockDeleteMenu.Enabled = true;
			this.managerMenu.Enabled = true;
			this.toolMenu.Enabled = true;
			this.optionsMenu.Enabled = true;
		}
	}

	/// <summary>
	/// Verfügbarkeit für Veränderung von Uhr.
	/// </summary>
	public void ResetClockMenus(object sender, object e)
	{
		// Any count other than four is replaced: after Clear, AddClock adds four new ClockItems if
		// the count is below 36. Exactly four clocks are kept as they are.
		if (ClockManager.Manager.Count != 4)
		{
			ClockManager.Manager.Clear();
			this.AddClock(this, EventArgs.Empty);
		}
		// Disabling optionsMenu also blocks its Settings and Languages submenus; the tray Settings
		// and Manager items are not changed here.
		this.clockAddMenu.Enabled = false;
		this.clockDeleteMenu.Enabled = false;
		this.managerMenu.Enabled = false;
		this.toolMenu.Enabled = false;
		this.optionsMenu.Enabled = false;
	}

	/// <summary>
	/// Drücken, um Hilfe F1 zu erhalten.
	/// </summary>
	protected override void OnHelpRequested(HelpEventArgs hevent)
	{
		base.OnHelpRequested(hevent);
		// The help file path is Main.HELP_STRING appended to Application.StartupPath; ShowHelp
		// reaches this method too.
		HTMLHelp.showTopic(this, Application.StartupPath + Main.HELP_STRING, "gartevik___general_info");
	}

	#endregion

	#region Äußerer Eindruck

	/// <summary>
	/// Loading.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		this.Text = "GarteVik";
		// Stays hidden while the password check and AfterLoaded decide whether to show it.
		this.Hide();
		// The Password dialog appears only when the stored hash is non-empty. An empty hash or an
		// OK result starts registerTimer; any other result calls Application.Exit, and the lines
		// below still run.
		if (AppSettings.UserPasswordHash == "" || new Password(AppSettings.UserPasswordHash, true).ShowDialog(this) == DialogResult.OK) this.registerTimer.Enabled = true;
		else Application.Exit();
		// Takes the form's icon, which the constructor set from IconForm.MainIcon.
		this.trayIcon.Icon = this.Icon;
		this.viewPanel.Invalidate();
	}

	#region Infobereich (Tray)

	/// <summary>
	/// Traymenu anzeigen.
	/// </summary>
	private void trayIcon_MouseUp(object sender, MouseEventArgs e)
	{
		// Only the right button opens the menu; a double-click goes to ShowMainForm through the
		// DoubleClick event.
		if (e.Button == MouseButtons.Right)
			this.ShowPopup(this.trayMenu);
	}

	/// <summary>
	/// Fenster anzeigen.
	/// </summary>
	private void ShowMainForm(object sender, System.EventArgs e)
	{
		this.ShowForm();
	}

	/// <summary>
	/// Verborgenes oder minimiertes Fenster normal anzeigen und aktivieren.
	/// </summary>
	private void ShowForm()
	{
		this.Show();
		// Needed because InitializeComponent starts the form Minimized; Show alone would leave it
		// minimized.
		this.WindowState = FormWindowState.Normal;
		this.Activate();
	}

	/// <summary>
	/// Menü an der Mausposition anzeigen.
	/// </summary>
	private void ShowPopup(ContextMenu menu)
	{
		// MousePosition is in screen coordinates while ContextMenu.Show expects a point relative
		// to the control, hence PointToClient.
		menu.Show(this, this.PointToClient(Control.MousePosition));
	}

	/// <summary>
	/// Trayicon ändern.
	/// </summary>
	private void OnSettingTrayMode()
	{
		this.toolTrayModeMenu.Checked = AppSettings.TrayMode;
		// The check mark and the icon follow the same setting, so the icon is shown exactly when
		// tray mode is on.
		this.trayIcon.Visible = AppSettings.TrayMode;
	}

	/// <summary>
	/// In Infobereich verbergen
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		// In tray mode a close command from the title bar or system menu (WM_SYSCOMMAND with
		// SC_CLOSE) only hides the window. ExitProgram calls Close, which does not pass through
		// this branch, so it still ends the form.
		if (AppSettings.TrayMode && m.Msg == Win32.WM_SYSCOMMAND && (int) m.WParam == Win32.SC_CLOSE) base.Hide();
		else base.WndProc (ref m);
	}

	/// <summary>
	/// Sichtbarkeitswechsel
	/// </summary>
	protected override void OnVisibleChanged(System.EventArgs e)
	{
		// Base Zugriff
		if (AppSettings.TrayMode)
			base.OnVisibleChanged (e);
	}

	#endregion

	#endregion

	#region Einstellung

	/// <summary>
	/// Login-Fenster anzeigen.
	/// </summary>
	private void AfterLoaded(object sender, System.EventArgs e)
	{
		// Cleared first so the 50 ms timer runs this handler once.
		this.registerTimer.Enabled = false;
		// The reminder appears when no valid serial exists and RegistrationRemindAfter has passed
		// since FirstStartDate. For example, a 30-day interval from day 0 shows it from day 30 on.
		if (!Launcher.IsSerialValid() && AppSettings.FirstStartDate + AppSettings.RegistrationRemindAfter <= DateTime.Now)
		{
			new Withdrawal().ShowDialog(this);
		}
		this.EnableClockMenus(this, null);
		// With the auto argument and StartUpHide set, the window stays hidden and tray mode is
		// forced on, so OnSettingTrayMode shows the icon needed to open it. Otherwise the window
		// is shown normally.
		if (Launcher.HasAutoArgument() && AppSettings.StartUpHide)
		{
			AppSettings.TrayMode = true;
		}
		else
		{
			this.ShowForm();
		}
		this.OnSettingTrayMode();
	}

	/// <summary>
	/// Uhrführung anpassen.
	/// </summary>
	private void ClockCountChanged(object sender, object e)
	{
		// Surplus controls are taken from the end and disposed; for example, 12 controls and 8
		// clocks remove the last four.
		while (this.viewPanel.Controls.Count > ClockManager.Manager.Count)
		{
			Control control = this.viewPanel.Controls[this.viewPanel.Controls.Count - 1];
			this.viewPanel.Controls.RemoveAt(this.viewPanel.Controls.Count - 1);
			control.Dispose();
		}
		// Missing controls are appended as new TownClock instances.
		while (this.viewPanel.Controls.Count < ClockManager.Manager.Count)
		{
			this.viewPanel.Controls.Add(new TownClock());
		}
		// List is copied into an ArrayList to index it; after the counts agree, control i is bound
		// to item i.
		ArrayList clocks = new ArrayList(ClockManager.Manager.List);
		for (int i = 0; i < clocks.Count; i ++)
		{
			((TownClock)(this.viewPanel.Controls[i])).ClockItem = (ClockItem)clocks[i];
		}
		// Clocks come in groups of four within 4 to 36. Add is allowed below 36 and delete above
		// 4. For example, 36 clocks disable Add and 4 clocks disable Delete. A locked copy (trial
		// over and no valid serial) keeps both disabled, as EnableClockMenus leaves them.
		bool locked = Launcher.IsTrialExpired() && !Launcher.IsSerialValid();
		this.clockAddMenu.Enabled = !locked && ClockManager.Manager.Count < 36;
		this.clockDeleteMenu.Enabled = !locked && ClockManager.Manager.Count > 4;
	}

	/// <summary>
	/// Sprache auf Englisch.
	/// </summary>
	private void SetLanguageEnglish(object sender, System.EventArgs e)
	{
		// Setting CurrentLanguage triggers Apply, which stores the choice and
		// re-translates the menus.
		Languages.Manager.CurrentLanguage = "";
	}

	/// <summary>
	/// Sprache auf Deutsch.
	/// </summary>
	private void SetLanguageGerman(object sender, System.EventArgs e)
	{
		// All five language handlers only set the code on Languages.Manager; the stored language
		// and menu texts are updated in Apply.
		Languages.Manager.CurrentLanguage = "de";
	}

	/// <summary>
	/// Sprache auf Französisch.
	/// </summary>
	private void SetLanguageFrench(object sender, System.EventArgs e)
	{
		Languages.Manager.CurrentLanguage = "fr";
	}

	/// <summary>
	/// Sprache auf Spanisch.
	/// </summary>
	private void SetLanguageSpanish(object sender, System.EventArgs e)
	{
		Languages.Manager.CurrentLanguage = "es";
	}

	/// <summary>
	/// Sprache auf Russisch.
	/// </summary>
	private void SetLanguageRussian(object sender, System.EventArgs e)
	{
		Languages.Manager.CurrentLanguage = "ru";
	}

	/// <summary>
	/// Einstellungen bearbeiten.
	/// </summary>
	private void ShowSettings(object sender, System.EventArgs e)
	{
		// The dialog is modal, so settings are applied again only after it closes.
		new TimeConfiguration().ShowDialog(this);
		this.OnSettingChanged();
	}

	/// <summary>
	/// Hilfe anzeigen.
	/// </summary>
	private void ShowHelp(object sender, System.EventArgs e)
	{
		// OnHelpRequested here does not use the point, so any value works.
		this.OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
	}

	/// <summary>
	/// Website anzeigen.
	/// </summary>
	private void ShowHomePage(object sender, System.EventArgs e)
	{
		// Opens the product site through WebNavigator; the two mail handlers below start messages
		// to fixed addresses the same way.
		WebNavigator.Open("www.clockproduct.example");
	}

	/// <summary>
	/// Ideenmail schicken.
	/// </summary>
	private void helpIdeasMenu_Click(object sender, System.EventArgs e)
	{
		WebNavigator.SendMail("ideas@clockproduct.example");
	}

	/// <summary>
	/// Fehlermail schicken.
	/// </summary>
	private void helpBugMenu_Click(object sender, System.EventArgs e)
	{
		WebNavigator.SendMail("reportabug@clockproduct.example");
	}

	/// <summary>
	/// Website anzeigen.
	/// </summary>
	private void helpSyravioHomePageMenu_Click(object sender, System.EventArgs e)
	{
		// Opens the vendor site through WebNavigator.
		WebNavigator.Open("www.vendor.example");
	}

	/// <summary>
	/// Fenster für Registrierung anzeigen.
	/// </summary>
	private void helpRegistrationMenu_Click(object sender, System.EventArgs e)
	{
		// With a valid serial the registration details dialog is shown; otherwise the trial notice
		// dialog is shown.
		if (Launcher.IsSerialValid())
			new Registered().ShowDialog(this);
		else
			new TrialNoticeDialog.TrialNoticeDialog().ShowDialog(this);
	}

	/// <summary>
	/// Fenster für Info anzeigen.
	/// </summary>
	private void ShowAboutBox(object sender, System.EventArgs e)
	{
		new Info().ShowDialog(this);
	}

	/// <summary>
	/// Uhr hinzufügen.
	/// </summary>
	private void AddClock(object sender, System.EventArgs e)
	{
		// Clocks are added four at a time and only below 36; for example, 32 becomes 36, and at 36
		// the call does nothing.
		if (ClockManager.Manager.Count < 36)
			ClockManager.Manager.AddItems(new ClockItem[] {new ClockItem(), new ClockItem(), new ClockItem(), new ClockItem()});
	}

	/// <summary>
	/// Uhr löschen.
	/// </summary>
	private void DeleteClock(object sender, System.EventArgs e)
	{
		// Works on a copy: leading items are dropped so only the last four remain, and these are
		// removed from the manager and disposed. With 12 clocks the copy keeps items 9 to 12,
		// leaving 8. With four or fewer, the copy keeps them all and every clock is removed.
		ArrayList removed = new ArrayList(ClockManager.Manager.List);
		if (removed.Count > 4)
			removed.RemoveRange(0, removed.Count - 4);
		ClockManager.Manager.RemoveItems(removed);
		foreach (ClockItem ci in removed)
		{
			ci.Dispose();
		}
	}

	/// <summary>
	/// Ende des Programms.
	/// </summary>
	private void ExitProgram(object sender, System.EventArgs e)
	{
		// Close does not go through the SC_CLOSE branch in WndProc, so this quits even in tray
		// mode.
		this.Close();
	}

	/// <summary>
	/// Manager anzeigen.
	/// </summary>
	private void ShowManager(object sender, System.EventArgs e)
	{
		// Opened modally with this form as owner; ManagerForm is also reachable from the tray
		// menu.
		new ManagerForm().ShowDialog(this);
	}

	#endregion

	#region Layout

	/// <summary>
	/// Einstellungen anzeigen.
	/// </summary>
	private void OnSettingChanged()
	{
		this.toolTransparentMenu.Checked = AppSettings.TransparentMode;
		this.toolOpacityMenu.Checked = AppSettings.OpacityMode;
		// Transparent mode fixes opacity at 0.5, otherwise 1.0; OpacityMode only sets its check
		// mark here.
		this.Opacity = AppSettings.TransparentMode ? 0.5 : 1.0;
		this.TopMost = AppSettings.TopMostShow;
		this.trayTopMostMenu.Checked = AppSettings.TopMostShow;
	}

	/// <summary>
	/// Transparentmdus.
	/// </summary>
	private void ToggleTransparent(object sender, System.EventArgs e)
	{
		// Transparent and opacity modes exclude each other, so toggling one clears the other. For
		// example, with transparent on, choosing opacity sets OpacityMode true and TransparentMode
		// false, and Opacity returns to 1.0.
		AppSettings.TransparentMode = !AppSettings.TransparentMode;
		AppSettings.OpacityMode = false;
		this.OnSettingChanged();
	}

	/// <summary>
	/// Opacitymdus.
	/// </summary>
	private void ToggleOpacity(object sender, System.EventArgs e)
	{
		AppSettings.OpacityMode = !AppSettings.OpacityMode;
		AppSettings.TransparentMode = false;
		this.OnSettingChanged();
	}

	/// <summary>
	/// Trayicon-Modus ändern.
	/// </summary>
	private void ToggleTrayMode(object sender, System.EventArgs e)
	{
		// Flips the stored setting, then OnSettingTrayMode updates the check mark and the icon's
		// visibility.
		AppSettings.TrayMode = !AppSettings.TrayMode;
		this.OnSettingTrayMode();
	}

	/// <summary>
	/// Fenster im Vordergrund anzeigen.
	/// </summary>
	private void ToggleTopMost(object sender, System.EventArgs e)
	{
		// OnSettingChanged reapplies TopMost and the tray check mark from the new value.
		AppSettings.TopMostShow = !AppSettings.TopMostShow;
		this.OnSettingChanged();
	}

	#endregion

}
