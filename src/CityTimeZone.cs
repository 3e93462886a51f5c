/*
 * Pairs a city name with a time-zone index, stored as XML under the element names in its
 * attributes. The index is turned into a TimeZoneItem through TimeZones.GetTimeZone. NotifyChanged
 * is raised only when the name or the index actually changes.
 */
using System ;
using System.Xml ;
using System.Xml.Serialization ;

/// <summary>
/// Описывает часовой пояс для указанного города.
/// </summary>
[ XmlType( TypeName = "towntimezone" ) ]
public class CityTimeZone : ChangeNotifier
{
	private string  cityName ;
	private int     timeZoneIndex ;
	private TimeZoneItem timeZone ;

	public CityTimeZone( )
	{
	}
	
	public CityTimeZone( string cityName , int timeZoneIndex )
	{
		this.cityName      = cityName ;
		// This goes through the property so the zone is looked up and a change is raised. For
		// index 0 the setter sees no change, so the TimeZone getter does the lookup on first read.
		TimeZoneIndex  = timeZoneIndex ;
	}
	
	[ XmlElement( ElementName = "cityname" ) ]
	public string CityName
	{
		set
		{
			if ( cityName != value )
			{
				cityName = value ;
				NotifyChanged( ) ;
			}
		}
		get
		{
			return cityName ;
		}
	}

	[ XmlElement( ElementName = "index" ) ]
	public int TimeZoneIndex
	{
		set
		{
			if ( timeZoneIndex != value )
			{
				timeZoneIndex = value ;
				timeZone      = TimeZones.GetTimeZone( timeZoneIndex ) ;
				NotifyChanged( ) ;
			}
		}
		get
		{
			return timeZoneIndex ;
		}
	}
	
	[ XmlIgnore ]
	public TimeZoneItem TimeZone
	{
		get
		{
			// Часовой пояс с индексом по умолчанию ещё не был получен
			if ( timeZone == null )
				timeZone = TimeZones.GetTimeZone( timeZoneIndex ) ;
			return timeZone ;
		}
	}
	
	public override string ToString( )
	{
		return cityName ;
	}
}
