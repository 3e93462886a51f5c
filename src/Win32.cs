/*
 * Declares the Windows user32 calls the program uses to find, message, restyle and bring forward
 * windows and to show popup menus. It also declares the ChangedHandler delegate.
 */
using System.Runtime.InteropServices ;

/// <summary>
/// Вызовы функций Windows API.
/// </summary>
public class Win32
{
	/// <summary>
	/// Decimal forms of the Windows WM_SYSCOMMAND message and of its SC_RESTORE and SC_CLOSE
	/// commands, which are passed in wParam.
	/// </summary>
	public const int WM_SYSCOMMAND = 274 ;
	public const int SC_RESTORE = 61728 ;
	public const int SC_CLOSE = 61536 ;

	[ DllImport( "User32.dll" , EntryPoint = "FindWindow" , CharSet = CharSet.Ansi ) ]
	public static extern int FindWindow( string className , string windowName ) ;

	[ DllImport( "User32.dll" , EntryPoint = "PostMessage" , CharSet = CharSet.Ansi ) ]
	public static extern bool PostMessage( uint hWnd , uint message , int wParam , int lParam ) ;

	[ DllImport( "User32.dll" , EntryPoint = "SendMessage" , CharSet = CharSet.Ansi ) ]
	public static extern bool SendMessage( uint hWnd , uint message , int wParam , int lParam ) ;

	[ DllImport( "User32.dll" , EntryPoint = "SetWindowLong" , CharSet = CharSet.Ansi ) ]
	public static extern bool SetWindowLong( HandleRef hWnd , int index , uint newValue ) ;

	[ DllImport( "User32.dll" , EntryPoint = "SetForegroundWindow" , CharSet = CharSet.Ansi ) ]
	public static extern bool SetForegroundWindow( uint hWnd ) ;

	[ DllImport( "User32.dll" , EntryPoint = "TrackPopupMenuEx" , CharSet = CharSet.Ansi ) ]
	public static extern bool TrackPopupMenuEx( uint hMenu , uint flags , int x , int y , uint hWnd , uint tpmParams ) ;
}

public delegate void ChangedHandler( object sender , object e ) ;
