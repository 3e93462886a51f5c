/*
 * Holds the program's fixed names: version and program name, the keys under which settings are
 * stored, and the town, clock and options file names. It also holds full paths for those files in
 * the executable's folder, help file details and registry paths for starting with Windows. The
 * struct has no instance fields, so it is used only through its constants and static readonly
 * values.
 */
using System ;
using System.Security.Cryptography ;

namespace Clock
{
	/// <summary>
	/// Описывает все настройки, запоминаемые в WTO-файле.
	/// </summary>
	public struct Main {
		public const String PROG_VERSION = "2.4.3" ;

		public const String	PROGRAM_NAME	= "GarteVik" ;

		public const int BUT_LENGTH = 30 ;
		public const int NUMBER_BASE = 36 ;
		public const String TRASH_KEY	= "rra" ;

		public const String PASS_KEY = "userpasshash" ;
		public const String FIRSTP_KEY = "firststartkey" ;
		public const String STARTUP_KEY = "startuphide" ;
		public const String SERIAL_KEY = "serialnumber" ;
		public const String SERIAL_NAME = "serialname" ;
		public const String CURRENT_CLOCK = "currentclockskin" ;
		public const String ODD_KEY = "oddrowcolor" ;
		public const String EVEN_KEY = "evenrowcolor" ;
		public const String LAST_LIST_LENGTH = "lastlistlength" ;
		public const String INTERNET_LINK = "www.worldclock.example" ;
		public const String WWW_LINK = "www.clockvendor.example" ;
		public const String BLANK_LINK = "about:blank" ;
		public const String MAIL_LINK = "ideas@worldclock.example" ;
		public const String JOBS_MAIL = "reportabug@worldclock.example" ;
		public const String JOBS_MAIL2 = "register@worldclock.example" ;
		public const String LAST_PATH = "lastpath" ;
		public const String HIDE_USERNAME = "hideusername" ;
		public const String HIDE_PASSWORD = "hidepassword" ;
		public const String TRAY_KEY	= "traymode" ;
		public const String TOPMOST_KEY	= "topmost" ;
		public const String TOWN_FILE = "towns.wtt" ;
		/// <summary>
		/// Built once, when the type is first used, from the folder of the executable: a startup
		/// folder D gives D plus the separator plus towns.wtt. The literal matches TOWN_FILE, so
		/// keep the two equal when renaming.
		/// </summary>
		public static readonly String TOWN_LIST = System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "towns.wtt" ;
		public const String CLOCK_FILE = "clocks.wtl" ;
		public static readonly String CLOCK_LIST = System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "clocks.wtl" ;
		public const String RESOURCES_EXT = ".resources" ;
		public const String LANGUAGE_KEY = "language" ;
		public const String LOCK_VIEW    = "lockview" ;
		public const String LOCK_AFTER   = "lockafter" ;
		public const String NEVER_LOCK   = "neverlock" ;
		public const String TRANS_ON = "transmode" ;
		public const String OPACITY_ON = "opacitymode" ;
		public const String	SOFTWARE_KEY	=  "SOFTWARE" ;   // Software key to save settings
		
		/// <summary>
		/// The key name is the program name, so changing PROGRAM_NAME renames this key too.
		/// </summary>
		public const String REGKEY_PRODUCTDATA = PROGRAM_NAME ;   // Product install information
		public const String REGVAL_DISPLAYNAME = "ProductId" ;
		public const String OPTIONS_FILE = "options.wto" ;
		public static readonly String		optionsFile = System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "options.wto" ;
		public const string AUTORUN_KEY = "autorun" ;
		public const String HELP_TOPIC = "gartevik___general_info" ;															// Custom topic
		public const String HELP_STRING = "\\Help\\GarteVik.chm" ;
		public const String HTML_EXT = ".htm" ;
		/// <summary>
		/// The full executable path followed by the same -auto switch held alone in RUN_PARAMSu.
		/// </summary>
		public static readonly String RUN_PARAMS= System.Windows.Forms.Application.ExecutablePath + " -auto" ;
		public	const String RUN_PARAMSu = "-auto" ;
		/// <summary>
		/// Joined at compile time into SOFTWARE\Microsoft\Windows\CurrentVersion\Run. RUNPATH_KEY
		/// below is its parent key.
		/// </summary>
		public const String RUN_KEY = SOFTWARE_KEY + "\\Microsoft\\Windows\\CurrentVersion\\Run" ;
		public const string RUNPATH_KEY = SOFTWARE_KEY + "\\Microsoft\\Windows\\CurrentVersion" ;
	}
}
