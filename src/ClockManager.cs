/*
 * A lazily created clock list that loads its items from DataBank on first access and writes them
 * back through a ClockListDocument, whose XML maps each clock element to a ClockItem.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Clock;

public abstract class PersistentChangeList : ChangeList, ITimeDisplay
{
	public abstract void Load();
	public abstract void Save();
	protected PersistentChangeList()
	{
	}
}

public class ClockManager : PersistentChangeList
{
	private ClockManager()
	{
		this.Load();
	}
	#region Singleton
	private static ClockManager instance = null;
	public static ClockManager Manager
	{
		get
		{
			if (instance == null) instance = new ClockManager();
			return instance;
		}
		set
		{
			instance = value;
		}
	}
	#endregion

	public override void Load()
	{ // load
		ClockListDocument document = (ClockListDocument)DataBank.Load(Main.CLOCK_LIST, typeof(ClockListDocument));
		if (document != null)
		{
			this.AddItems(document.ClockList);
		}
	}
	public override void Save()
	{ // save
		ClockListDocument document = new ClockListDocument();
		// The live internal list is serialized, not a copy.
		document.ClockList = items;
		DataBank.Save(Main.CLOCK_LIST, typeof(ClockListDocument),document);
	}


	/// <summary>
	/// Save runs on every RaiseChanged, whether or not notifications are suspended, so each item
	/// added during Load also triggers a save.
	/// </summary>
	protected override void RaiseChanged(object argument)
	{
		base.RaiseChanged(argument);
		this.Save();
	}
}
/// <summary>
/// Collection of clocks
/// </summary>
[XmlRootAttribute("clocklist", IsNullable = false)]
public class ClockListDocument
{
	public ClockListDocument()
	{
	}
	ArrayList clocks;
	[XmlElement(ElementName = "clock", Type = typeof(ClockItem))]
	public ArrayList ClockList { get { return clocks; } set { clocks = value; } }
}
