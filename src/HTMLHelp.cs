/*
 * Opens a named topic of a compiled help file by adding the .htm extension. Any error is printed
 * to the console rather than thrown.
 */
using System ;
using System.Windows.Forms ;

/// <summary>
/// Summary description for HTMLHelp.
/// </summary>
public class HTMLHelp
{
	
	public const String HTML_EXT = ".htm" ;
	
	public static void showTopic( Form winForm , String helpFile , String topicName )
	{
		try
		{
			Help.ShowHelp ( winForm , helpFile , HelpNavigator.Topic , topicName + HTML_EXT ) ;
		}
		catch ( Exception caughtException )
		{
			Console.Out.WriteLine ( caughtException ) ;
		}
	}
}
