using System ;
using System.Xml ;
using System.Collections ;
using System.Xml.Serialization ;

/// <summary>
/// Класс для сериализации xml-списка городов с привязкой их к часовым поясам.
/// </summary>
[ XmlRoot( ElementName = "townlist" , IsNullable = false ) ]
public class TownTimeZoneList
{
	/// <summary>
	/// Each entry is written as a sibling "towntimezone" element with no wrapper, and an empty
	/// document leaves this null.
	/// </summary>
	private ArrayList townTimeZones ;
	
	[ XmlElement( ElementName = "towntimezone" , Type = typeof ( CityTimeZone ) ) ]
	public ArrayList TownTimeZones
	{
		set
		{
			townTimeZones = value ;
		}
		get
		{
			return townTimeZones ;
		}
	}		
	
}
