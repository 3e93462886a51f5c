/// <summary>
/// Хранилище настроек в реестре.
/// </summary>
public class RegistryOptions : OptionStore
{
	private string keyName = null ;

	public RegistryOptions( string keyName )
	{
		this.keyName = keyName ;
	}

	public override void SetValue( string key , string value )
	{
		base.SetValue( key , value ) ;
		RegistryHelper.SetValue( keyName , key , value ) ;
	}

	public override string GetValue( string key , string defaultValue )
	{
		// The first read of a key hits the registry, and later reads come from the cache.
		return ReadMachineValue( keyName , key , defaultValue ) ;
	}

	public string ReadMachineValue( string keyPath , string key , string defaultValue )
	{
		string value = GetValue( key ) ;
		// Если значение еще не прочитано, то читаем его из реестра
		if ( value == null )
		{
			value = RegistryHelper.GetValue( keyPath , key , defaultValue ) ;
			// The default is cached too, so a registry value written later is not seen.
			PutValue( key , value ) ;
		}
		return value ;
	}
}
