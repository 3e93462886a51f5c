using Microsoft.Win32 ;

/// <summary>
/// Работа со значениями в разделе реестра HKEY_LOCAL_MACHINE.
/// </summary>
public class RegistryHelper
{
	public static void SetValue( string keyName , string name , string value )
	{
		// Writes under HKEY_LOCAL_MACHINE, which usually needs administrator rights.
		RegistryKey key = Registry.LocalMachine.CreateSubKey( keyName ) ;
		key.SetValue( name , value ) ;
		key.Close( ) ;
	}

	public static string GetValue( string keyName , string name , string defaultValue )
	{
		// The key is opened for reading only; a missing key gives the default.
		RegistryKey key = Registry.LocalMachine.OpenSubKey( keyName ) ;
		if ( key == null )
			return defaultValue ;
		string value = ( string ) key.GetValue( name ) ;
		key.Close( ) ;
		if ( value != null )
			return value ;
		return defaultValue ;
	}

	public static void DeleteValue( string keyName , string name )
	{
		// A missing key holds no value to delete.
		RegistryKey key = Registry.LocalMachine.OpenSubKey( keyName , true ) ;
		if ( key == null )
			return ;
		key.DeleteValue( name , false ) ;
		key.Close( ) ;
	}
}
