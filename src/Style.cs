using System ;
using System.Reflection ;
using System.Windows.Forms ;

/*
 * This class takes care of flat style window "controls"
 */
/// <summary>
/// Summary description for Style.
/// </summary>
public class Style
{

	/// <summary>
	/// Sets FlatStyle on every nested control that has the property, at every depth, through
	/// recursion.
	/// </summary>
	public static void DoFlat ( Control control , FlatStyle type )
	{
		// Get the property for this item
		PropertyInfo pInfo ;

		// for each control
		foreach (Control c in control.Controls) 
		{
			// See if it has a flat style
			pInfo = c.GetType( ).GetProperty ( "FlatStyle" ) ;
			// If it does, set it to the given value
			if ( pInfo != null )
				pInfo.SetValue ( c , type , null ) ;

			//if it has more controls..recurse!
			if( c.Controls.Count > 0 )
				DoFlat ( c , type ) ;
		}		
	}

	public static void EnableVisualStyles( )
	{
		Application.EnableVisualStyles( ) ;
		// Lets pending messages run so the style change takes effect before controls are created.
		Application.DoEvents( ) ;
	}
	
	/// <summary>
	/// Reads a private Application field through reflection; if that field is absent, info is null
	/// and this throws.
	/// </summary>
	public static bool IsVisualStyles ()
	{
		// VistualStyles에 대한 사용여부를 얻어온다
		Type type = typeof ( Application ) ;
		FieldInfo info = type.GetField ( "useVisualStyles" , 
			BindingFlags.NonPublic | BindingFlags.Static ) ;
		return ( System.Boolean ) info.GetValue ( null ) ;
	}
}
