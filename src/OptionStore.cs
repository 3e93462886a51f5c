/*
 * Keeps settings as string pairs in a Hashtable. Subclasses override the virtual SetValue and
 * GetValue to add storage around the protected helpers.
 */
using System ;
using System.Collections ;

/// <summary>
/// Хранилище настроек в виде пар ключ-значение.
/// </summary>
public class OptionStore
{
	protected void PutValue( string key , string value )
	{
		// Removing first lets a key be replaced, since Hashtable.Add throws on a duplicate key.
		if ( values.Contains( key ) )
			values.Remove( key ) ;
		values.Add( key , value ) ;
	}

	protected string GetValue( string key )
	{
		if ( values.Contains( key ) )
			return ( string ) values[key] ;
		return null ;
	}

	public virtual void SetValue( string key , string value )
	{
		PutValue( key , value ) ;
	}

	public virtual string GetValue( string key , string defaultValue )
	{
		string value = GetValue( key ) ;
		if ( value != null )
			return value ;
		return defaultValue ;
	}

	protected Hashtable values = new Hashtable( ) ;
}
