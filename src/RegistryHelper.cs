using Microsoft.Win32 ;

/// <summary>
/// Работа со значениями в разделе реестра HKEY_LOCAL_MACHINE.
/// </summary>
public class RegistryHelper
{
	public static void SetValue( string keyName , string name , string value )
	{
		// Writes under HKEY_LOCAL_MACHINE, which usually needs administrator rights; the key
		// handle is not closed.
		RegistryKey key = Registry.LocalMachine.CreateSubKey( keyName ) ;
		key.SetValue( name , value ) ;
	}

	public static string GetValue( string keyName , string name , string defaultValue )
	{
		// Reading also opens the key with CreateSubKey, which creates it if it is missing.
		RegistryKey key = Registry.LocalMachine.CreateSubKey( keyName ) ;
		string value = ( string ) key.GetValue( name ) ;
		if ( value != null )
			return value ;
		return defaultValue ;
	}

	public static void DeleteValue( string keyName , string name )
	{
		// If the key is missing, OpenSubKey returns null and the next line throws.
		RegistryKey key = Registry.LocalMachine.OpenSubKey( keyName , true ) ;
		key.DeleteValue( name , false ) ;
	}
}
