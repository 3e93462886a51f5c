using System ;

/// <summary>
/// Часовой пояс: индекс, отображаемый текст и правила перевода времени.
/// </summary>
public class TimeZoneItem
{
	private int index ;
	private string displayName ;
	private TimeZoneInfo zone ;

	public TimeZoneItem( int index , string displayName , string zoneName )
	{
		this.index       = index ;
		this.displayName = displayName ;
		this.zone        = TimeZoneInfo.FindSystemTimeZoneById( zoneName ) ;
	}

	public int Index
	{
		get
		{
			return index ;
		}
	}

	/// <summary>
	/// Converts a UTC time to the local time of this zone, daylight saving included.
	/// </summary>
	public DateTime ToLocalTime( DateTime utcTime )
	{
		return TimeZoneInfo.ConvertTimeFromUtc( utcTime , zone ) ;
	}

	public override string ToString( )
	{
		return displayName ;
	}
}
