/*
 * Root wrapper for the settings XML: each OptionEntry in Options becomes an option element under
 * options.
 */
using System ;
using System.Collections ;
using System.Xml.Serialization ;

/// <summary>
/// Класс для сериализации xml-списка настроек.
/// </summary>
[ XmlRoot( ElementName = "options" , IsNullable = false ) ]
public class OptionList
{
	private ArrayList options ;

	[ XmlElement( ElementName = "option" , Type = typeof ( OptionEntry ) ) ]
	public ArrayList Options
	{
		get
		{
			return options ;
		}
		set
		{
			options = value ;
		}
	}
}
