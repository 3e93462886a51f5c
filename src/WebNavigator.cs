/*
 * Hands a link, or a mailto: address built from an e-mail address, to the shell through
 * Process.Start. Failures are printed to the console and, unless showError is false, shown in a
 * message box.
 */
using System ;
using System.Windows.Forms ;

/// <summary>
/// Открытие ссылок и почтовых адресов.
/// </summary>
public class WebNavigator
{
	public static void Open( string url )
	{
		Open( url , true ) ;
	}

	public static void Open( string url , bool showError )
	{
		try
		{
			System.Diagnostics.Process.Start( url ) ;
		}
		catch ( Exception exception )
		{
			Console.Out.WriteLine( exception ) ;
			if ( showError )
				MessageBox.Show( exception.Message ) ;
		}
	}

	public static void SendMail( string address )
	{
		SendMail( address , true ) ;
	}

	public static void SendMail( string address , bool showError )
	{
		Open( "mailto:" + address , showError ) ;
	}
}
