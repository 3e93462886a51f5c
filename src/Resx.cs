using System ;
using System.Reflection ;
using System.Collections ;
using System.Globalization ;
using System.Resources ;

/// <summary>
/// Класс инкапсулирует всю работу с ресурсами программы.
/// </summary>
public class Resx
{
	// Список всех ресурсов, загруженных в программу.
	private static ArrayList list ;
	
	/// <summary>
	/// The resource sets are loaded once, when the class is first touched.
	/// </summary>
	static Resx( )
	{
		list = new ArrayList( ) ;
		Init( ) ;
	}
	
	public static int Count
	{
		get
		{
			return list.Count ;
		}
	}

	/// <summary>
	/// Copies every entry of the chosen set onto the same-named AnalogClock property; a key with no
	/// matching property throws, because GetProperty returns null.
	/// </summary>
	public static bool ApplyResources( AnalogClock clock , int index )
	{
		// Если запрошенный ресурс загружен в программу, то
		if ( index < list.Count )
		{
			// Получаем тип объекта
			Type objectType = typeof ( AnalogClock ) ;
			// Получаем ресурс с указанным номером из списка
			ResourceSet resource = ( ResourceSet ) list[index] ;
			// Получаем перечислитель записей в ресурсе
			IDictionaryEnumerator enumerator = resource.GetEnumerator( ) ;
			// Перебираем все записи в ресурсе
			while ( enumerator.MoveNext( ) )
			{
				// Получаем свойство с именем равным текущему ключу записи ресурса
				PropertyInfo property = objectType.GetProperty( enumerator.Key.ToString( ) ) ;
				// Устанавливаем значение доступного свойства
				property.SetValue( clock , enumerator.Value , null ) ;
			}
			return true ;
		}
		// An index past the loaded count changes nothing and returns false; a negative index
		// throws instead.
		return false ;
	}
	
	public static void Init( )
	{
		// Запись ресурса
		ResourceSet resourceSet = null ;
		// Прочий необходимый буфер
		String namePrefix = typeof ( Resx ).Name ;
		ResourceManager resourceManager ;
		// Перебираем имена всех ресурсов в исполняемой сборке
		foreach ( String resourceName in Assembly.GetExecutingAssembly( ).GetManifestResourceNames( ) )
		{
			// A resource that fails to load is logged and skipped, so list positions shift for
			// every set after it.
			try
			{
				// Чистим сылочку
				resourceManager = null ;
				// Если искомое имя ресурса соответствует условию
				if ( resourceName.StartsWith( namePrefix ) && resourceName.EndsWith( ".resources" ) )
				{
					// Создаем новый менеджер ресурсов
					resourceManager =
						new ResourceManager( resourceName.Replace( ".resources" , "" ) , 
						Assembly.GetExecutingAssembly( )  ) ;
					// Загружаем из него ресурсы
					resourceSet =
						resourceManager.GetResourceSet( 
						CultureInfo.InvariantCulture , 
						true , 
						true ) ;
					// Добавляем в список загруженных ресурсов
					list.Add( resourceSet ) ;
				}
			}
			catch ( Exception exception )
			{
				Console.Out.WriteLine( exception ) ;
			}
		}
	}
}
