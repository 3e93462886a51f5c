/*
 * Reads and writes objects as XML with XmlSerializer. File and stream overloads funnel into one
 * core Load and one core Save, which close the reader or writer they are given. Errors are printed
 * to the console, not thrown: Load then returns null and Save returns quietly. Readers built here
 * refuse DTDs and external entities before deserializing.
 */
using System ;
using System.IO ;
using System.Text ;
using System.Xml ;
using System.Xml.Serialization ;

/// <summary>
/// Загрузка и сохранение объектов в xml-файлах.
/// </summary>
public class DataBank
{
	public static object Load( string fileName , Type type )
	{
		// Если файл не существует, то загружать нечего
		if ( ! File.Exists( fileName ) )
			return null ;
		try
		{
			// A missing file has already returned null. A malformed file ends in the core Load's
			// catch, which also yields null.
			return Load( CreateReader( new XmlTextReader( fileName ) ) , type ) ;
		}
		catch ( Exception exception )
		{
			Console.Out.WriteLine( exception ) ;
			return null ;
		}
	}

	public static object Load( Stream stream , Type type )
	{
		return Load( CreateReader( new XmlTextReader( stream ) ) , type ) ;
	}

	public static object Load( XmlReader reader , Type type )
	{
		object result = null ;
		if ( reader == null || type == null )
			return null ;
		try
		{
			try
			{
				// Десериализуем объект указанного типа
				XmlSerializer serializer = new XmlSerializer( type ) ;
				result = serializer.Deserialize( reader ) ;
			}
			catch ( Exception exception )
			{
				Console.Out.WriteLine( exception ) ;
			}
		}
		finally
		{
			if ( reader != null )
				reader.Close( ) ;
		}
		return result ;
	}

	public static void Save( string fileName , Type type , object data )
	{
		try
		{
			// StreamWriter creates or overwrites the file. If serialization fails part-way, the
			// file holds only what was written before the error.
			XmlTextWriter writer = new XmlTextWriter( new StreamWriter( fileName ) ) ;
			writer.Formatting = Formatting.Indented ;
			Save( writer , type , data ) ;
		}
		catch ( Exception exception )
		{
			Console.Out.WriteLine( exception ) ;
		}
	}

	public static void Save( Stream stream , Type type , object data )
	{
		// On .NET Framework, Encoding.Default is the system ANSI code page, while the file
		// overload's StreamWriter writes UTF-8.
		XmlTextWriter writer = new XmlTextWriter( stream , Encoding.Default ) ;
		writer.Formatting = Formatting.Indented ;
		Save( writer , type , data ) ;
	}

	public static void Save( XmlWriter writer , Type type , object data )
	{
		// When any argument is null, nothing is written and the writer is left open.
		if ( writer == null || type == null || data == null )
			return ;
		try
		{
			try
			{
				// Сериализуем объект указанного типа
				XmlSerializer serializer = new XmlSerializer( type ) ;
				serializer.Serialize( writer , data ) ;
			}
			catch ( Exception exception )
			{
				Console.Out.Write( exception ) ;
			}
		}
		finally
		{
			if ( writer != null )
				writer.Close( ) ;
		}
	}

	private static XmlTextReader CreateReader( XmlTextReader reader )
	{
		// Запрещаем DTD и внешние сущности
		reader.DtdProcessing = DtdProcessing.Prohibit ;
		reader.XmlResolver = null ;
		return reader ;
	}
}
