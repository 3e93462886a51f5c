using System.Collections ;

/// <summary>
/// Хранилище настроек, сохраняемое в xml-файле.
/// </summary>
public class SettingsStore : OptionStore
{
	protected string fileName = null ;

	public SettingsStore( string fileName )
	{
		this.fileName = fileName ;
	}

	public override void SetValue( string key , string value )
	{
		// Load first, so that Save keeps the stored settings beside the new value
		if ( values.Count == 0 )
			Load( ) ;
		base.SetValue( key , value ) ;
		// Сохраняем изменения в файл
		Save( ) ;
	}

	public override string GetValue( string key , string defaultValue )
	{
		// Если настройки еще не загружены, то загружаем их
		if ( values.Count == 0 )
			Load( ) ;
		return base.GetValue( key , defaultValue ) ;
	}

	public virtual void Save( )
	{
		ArrayList options = new ArrayList( ) ;
		IDictionaryEnumerator enumerator = values.GetEnumerator( ) ;
		OptionEntry entry ;
		while ( enumerator.MoveNext( ) )
		{
			entry = new OptionEntry( ) ;
			entry.Key = enumerator.Key.ToString( ) ;
			// A null value throws here.
			entry.Value = enumerator.Value.ToString( ) ;
			options.Add( entry ) ;
		}
		OptionList list = new OptionList( ) ;
		list.Options = options ;
		Write( list ) ;
	}

	protected virtual void Write( OptionList list )
	{
		DataBank.Save( fileName , typeof ( OptionList ) , list ) ;
	}

	public virtual void Load( )
	{
		OptionList list = Read( ) ;
		if ( list != null )
		{
			// A file with no option elements leaves Options null, and enumerating it throws.
			foreach ( OptionEntry entry in list.Options )
				PutValue( entry.Key , entry.Value ) ;
		}
	}

	protected virtual OptionList Read( )
	{
		return ( OptionList ) DataBank.Load( fileName , typeof ( OptionList ) ) ;
	}
}
