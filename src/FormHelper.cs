using System.Windows.Forms ;

/// <summary>
/// Summary description for FormHelper.
/// </summary>
public class FormHelper
{

	/// <summary>
	/// With the default language the key prefix is empty, so keys are bare control names, such as
	/// "button1.Text".
	/// </summary>
	public static void SetFormResources ( Form form )
	{
		// Строка уникального идентифицирующего имени
		string prefix = Languages.Manager.GetID ( form ) ;
		// Менеджер ресурсов для заданной формы
		System.Resources.ResourceManager resourceManager = Languages.Manager.GetResourceManager ( form.GetType ( ) ) ;
		// Изменение свойства Text компонента загружая для неё ресурс(локализованное значение строки)
		form.Text = Languages.Manager.GetTitle( form ) ;
		// Пробегаем по дочерним компонентам приведенной формы
		SetResourceToControlChild( resourceManager , prefix , form ) ;
	}

	/// <summary>
	/// Child names are joined straight onto the form prefix, for example "MainForm." + "button1" +
	/// ".Text".
	/// </summary>
	private static void SetResourceToControlChild( System.Resources.ResourceManager resourceManager , string prefix, Control parent )
	{
		// Перебираем все дочерние компоненты
		foreach ( Control child in parent.Controls )
		{
			// Получаем строковый ресурс для идентификатора дочернего компонента
			string childText = resourceManager.GetString( prefix + child.Name + ".Text" ) ;
			// Если строковый ресурс определен
			if ( childText != null )
				// Устанавливаем полученную строку в качестве текста компонента
				child.Text = childText ;
			// Если существуют дочерние компоненты для текущего дочернего компонента, то рекурсиной вызов
			if ( child.Controls.Count > 0 )
				SetResourceToControlChild ( resourceManager , prefix , child ) ;
		}
	}
	
	/// <summary>
	/// The current text stays as the fallback when the resource has no entry.
	/// </summary>
	public static void SetMenuItemResource ( Form form , MenuItem mi , string itemID )
	{
		// Изменение свойства Text компонента загружая для неё ресурс(локализованное значение строки)
		mi.Text = Languages.Manager.GetString ( form , itemID , mi.Text ) ;
	}

	public static void SetButtonResource ( Form form , ToolBarButton button , string itemID )
	{
		// Изменение свойства Text компонента загружая для неё ресурс(локализованное значение строки)
		button.Text = Languages.Manager.GetString ( form , itemID , button.Text ) ;
	}
}
