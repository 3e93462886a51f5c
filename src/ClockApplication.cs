/*
 * Keeps the one shared list of city time zones. Manager creates it lazily without locking, and the
 * protected constructor loads the town file on that first access. Every change re-sorts the list
 * by city name, notifies handlers and then rewrites the whole file.
 */
using System ;
using System.Collections ;
using Clock ;

/// <summary>
/// Manager to support city-timezones.
/// </summary>
public class ClockApplication : PersistentChangeList
{
	private static ClockApplication instance = null ;

	protected ClockApplication( ) : base( )
	{
		Load( ) ;
	}
	
	public static ClockApplication Manager
	{
		get
		{
			if ( instance == null )
				instance = new ClockApplication( ) ;
			return instance ;
		}
	}
	
	public CityTimeZone GetTimeZoneCity( string cityName )
	{
		CityTimeZone result ;

		result = null ;
		// A null or empty name returns null without scanning. Otherwise the first city whose name
		// is equal by ordinal comparison wins, so later duplicates are never returned.
		if ( cityName != null && cityName != "" )
			foreach ( CityTimeZone city in List )
				if ( cityName.Equals( city.CityName ) )
				{
					result = city ;
					break ;
				}

		return result ;
	}

	/// <summary>
	/// Sorting comes first so handlers already see the ordered list. Saving comes last, after they
	/// have run.
	/// </summary>
	protected override void RaiseChanged( object argument )
	{
		// Сортируем список
		items.Sort( new TownTimeZoneComparator( ) ) ;
		// Стандартная обработка события
		base.RaiseChanged( argument ) ;
		// Сохраняем список
		Save( ) ;
	}
	
	public override void Load( )
	{
		// Считываем список городов с часовыми поясами
		TownTimeZoneList townList = ( TownTimeZoneList ) DataBank.Load( Main.TOWN_LIST , typeof ( TownTimeZoneList ) ) ;
		if ( townList != null )
			SetItems( townList.TownTimeZones ) ;
	}

	public override void Save( )
	{
		// Сохраняем список городов с часовыми поясами
		TownTimeZoneList townList = new TownTimeZoneList( ) ;
		// The wrapper gets the live items list itself, not a copy.
		townList.TownTimeZones = items ;
		DataBank.Save( Main.TOWN_LIST , typeof ( TownTimeZoneList ) , townList ) ;
	}
	
	private class TownTimeZoneComparator : IComparer
	{
		// See the IComparer interface for more information.
		public int Compare( Object x , Object y )
		{
			if ( x == null || ! ( x is CityTimeZone ) )
				return -1 ;
			if ( y == null || ! ( y is CityTimeZone ) )
				return 1 ;
			return ( ( CityTimeZone ) x ).CityName.CompareTo( ( ( CityTimeZone ) y ).CityName ) ;
		}
	}
}
