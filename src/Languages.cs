using System ;
using System.Reflection ;
using System.Collections ;
using System.Resources ;
using System.Windows.Forms ;

/// <summary>
/// Класс инкапсулирует всю работу с локализацией программы
/// </summary>
public class Languages : ChangeNotifier
{
	// Идентификаторы языка по умолчанию
	public const string  DEFAULT = "" ;
	/// <summary>
	/// The default language is the empty string; a null value is stored as that same empty string.
	/// </summary>
	public const string  NEUTRAL = "" ;
	// Суффикс для ключей в ресурсе при обработке заголовка формы или кнопки
	public const string  CTLTEXT = "Text" ;
	// Суффикс для ключей в ресурсе при обработке заголовка колонки
	public const string  COLTEXT = "HeaderText" ;
	// Разделитель компонентов в ключе ресурса
	public const string  DOT = "." ;
	// Диаграмма "Группировка описателей локализации"
	public const string  RESOURCES = "Resources" ;

	public const string  RU = "ru" ;
	public const string  DE = "de" ;
	public const string  FR = "fr" ;
	public const string  ES = "es" ;

	// Список поддерживаемых языков
	private static ArrayList languages = new ArrayList ( ) ;
	static Languages ( )
	{
		// The empty entry stands for the default resources.
		languages.Add ( "" ) ;
		languages.Add ( RU ) ;
		languages.Add ( DE ) ;
		languages.Add ( FR ) ;
		languages.Add ( ES ) ;
	}

	private static Languages singleton;
	// Текущий язык
	private string currentLanguage = DEFAULT ;
	
	private Languages ()
	{
	}

	/// <summary>
	/// Экземпляр инкапсулируемого класса
	/// </summary>
	public static Languages Manager
	{
		// Инициализация слинглетона
		get
		{
			if (singleton == null)
				singleton = new Languages();
			return singleton;
		}
	}


	/// <summary>
	/// Сеттер и геттер для установки и получения текущего языка
	/// </summary>
	public string CurrentLanguage
	{
		// Unsupported codes are ignored silently and raise no change notice.
		set
		{
			/*
			 * 내부적으로 검사하고 xml파일에는 항상 정상적인 값이
			 * 적혀 있어야 하지만 직접 수정하는 경우를 대비하여
			 * ko 라는 값 대신 "" 로 해두었다
			 */
			if ( value == null )
				value = "" ;

			// 지원하는 언어인경우 한해서만 적용
			if ( languages.Contains ( value ) )
			{
				currentLanguage = value ;
				// Оповещаем подписчиков о смене языка
				RaiseChanged ( currentLanguage ) ;
			}
		}
		get
		{
			return currentLanguage ;
		}
	}
	
	/// <summary>
	/// Получение строки ресурса заданной формы для указанного компонента
	/// </summary>
	/// <param name="form">Форма компонента</param>
	/// <param name="controlID">Иденитификатор компонента</param>
	/// <param name="suffix">Суффикс ключа ресурса</param>
	/// <returns>Строка ресурса или null</returns>
	protected   string GetResourceString ( Form form , string controlID , string suffix )
	{
		// Получение уникального имени формы
		string formName = GetID ( form ) ;
		// Получение менеджера ресурсов для указанной формы
		System.Resources.ResourceManager manager = GetResourceManager ( form.GetType ( ) ) ;
		// Формирование ключа для получения рессурса и его возврат
		return  manager.GetString ( formName +  controlID + DOT + suffix ) ;			
	}

	/// <summary>
	/// Готовим строку идентификатор компонента с учетом языка
	/// </summary>
	/// <param name="form">Форма компонента</param>
	/// <param name="c">Компонент</param>
	/// <returns>Строка идентификатора с учетом языка</returns>
	public   string GetTitle ( Form form , Control c ) 
	{
		// Falls back to the control name, not its current text, when no resource exists.
		string s = GetResourceString ( form , c.Name , CTLTEXT ) ;
		if ( s != null ) 
			return s ; 
		return c.Name ;
	}
	
	/// <summary>
	/// Безопасное получение отображаемого текста для указанного компонента на указанной форме
	/// </summary>
	/// <param name="form">Форма компонента</param>
	/// <param name="controlID">Иденитификатор компонента</param>
	/// <param name="defaultString">Значение по умолчанию</param>
	/// <returns>Отображаемый текст для указанного компонента на указанной форме</returns>
	public   string GetString ( Form form , string controlID , string defaultString )
	{
		string s = GetResourceString ( form , controlID , CTLTEXT ) ;
		if ( s == null ) 
			return defaultString ; 
		return s ;
	}

	/// <summary>
	/// Безопасное получение заголовка колонки для указанного компонента на указанной форме
	/// </summary>
	/// <param name="form">Форма компонента</param>
	/// <param name="controlID">Идентификатор колонки</param>
	/// <param name="defaultString">Значение по умолчанию</param>
	/// <returns>Заголовок колонки</returns>
	public   string GetHeaderString ( Form form , string controlID , string defaultString )
	{
		string s = GetResourceString ( form , controlID , COLTEXT ) ;
		if ( s == null ) 
			return defaultString ; 
		return s ;
	}

	public   string GetTitle ( Form form )
	{
		string nameForm = GetID ( form ) ;
		System.Resources.ResourceManager manager = GetResourceManager ( form.GetType ( ) ) ;
		// The form title uses the designer key "$this", for example "MainForm.$this.Text".
		string tagName = nameForm + "$this" + DOT + CTLTEXT ;
		string resource = manager.GetString ( tagName ) ;
		if ( resource == null )
			return form.Text ;
		return resource ;
	}

	public   string GetID ( Form form )
	{
		// Default-language keys carry no form prefix; other languages use "FormName.".
		if ( currentLanguage == "" )
			return "" ;
		return form.Name + DOT ;
	}


	/// <summary>
	/// Получение менеджера ресурсов для типа Windows-формы
	/// </summary>
	/// <param name="type">Ссылка на Windows-форму</param>
	/// <returns></returns>
	public   System.Resources.ResourceManager GetResourceManager ( System.Type type )
	{
		// Чистим менеджер ресурсов
		System.Resources.ResourceManager manager = null ;
		// Если язык по умолчанию, то создаем менеджер ресурсов для текущей Windows-формы
		if ( currentLanguage == "" )
			manager = new System.Resources.ResourceManager ( type ) ;
		// Используем язык пользователя
		else
		{
			try
			{
				// The resource base name is built as the entry namespace, then ".Resources.", then
				// the language code.
				string baseName =
					// Получение пространства имен для точки входа в программу, например, GarteVik
						Assembly.GetExecutingAssembly ( ).EntryPoint.DeclaringType.Namespace +
						// Добавление ресурсов, например, GarteVik.Resources
						".Resources" +
						"." + 
						// Идентификатор текущего языка , например, GarteVik.Resources.ru
						currentLanguage ;
				// GetString is called here to probe the set; a missing satellite throws, and that
				// sends control to the catch.
				System.Reflection.Assembly assembly = Assembly.GetExecutingAssembly( ) ;
				// Создание менеджера ресурсов
				manager = new System.Resources.ResourceManager ( baseName , assembly ) ;
				// Получение значения ресурса с идентификатором, определенным по умолчанию
				manager.GetString ( "" ) ;
			}
			catch
			{
				manager = null ;
			}
			if ( manager == null )
			{
				// Drops back to the default language and retries, so a broken language never
				// yields a null manager.
				currentLanguage = "" ;
				return GetResourceManager ( type ) ;
			}
		}
		return manager ;
	}
}
