/*
 * One setting as a key and a value, which the XML serializer writes as attributes named name and
 * value.
 */
using System.Xml.Serialization ;

/// <summary>
/// Одна запись настроек для сохранения в xml-файле.
/// </summary>
[ XmlType( TypeName = "optionforsave" ) ]
public class OptionEntry
{
	private string key ;
	private string value ;

	[ XmlAttribute( AttributeName = "name" ) ]
	public string Key
	{
		get
		{
			return key ;
		}
		set
		{
			key = value ;
		}
	}

	[ XmlAttribute( AttributeName = "value" ) ]
	public string Value
	{
		get
		{
			return this.value ;
		}
		set
		{
			this.value = value ;
		}
	}
}
