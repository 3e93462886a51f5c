using System ;
using System.Collections ;
using System.IO ;
using System.Reflection ;

/// <summary>
/// Таблица часовых поясов по их индексам, считываемая из встроенного файла TimeZones.txt.
/// </summary>
public class TimeZones
{
	private static ArrayList items = new ArrayList( ) ;

	/// <summary>
	/// Each line of the table holds the index, the display text and the zone's name, separated by
	/// tabs.
	/// </summary>
	static TimeZones( )
	{
		StreamReader reader = new StreamReader( Assembly.GetExecutingAssembly( ).GetManifestResourceStream( "TimeZones.txt" ) ) ;
		string line ;
		while ( ( line = reader.ReadLine( ) ) != null )
		{
			string[] fields = line.Split( '\t' ) ;
			items.Add( new TimeZoneItem( int.Parse( fields[0] ) , fields[1] , fields[2] ) ) ;
		}
		reader.Close( ) ;
	}

	/// <summary>
	/// A fresh list at each read, of the same shared items, so that each bound combo keeps its
	/// own selection.
	/// </summary>
	public static ArrayList TimeZoneList
	{
		get
		{
			return new ArrayList( items ) ;
		}
	}

	/// <summary>
	/// The shared item with the given index, or null when the table has none.
	/// </summary>
	public static TimeZoneItem GetTimeZone( int index )
	{
		foreach ( TimeZoneItem item in items )
			if ( item.Index == index )
				return item ;
		return null ;
	}
}
