/*
 * A clock entry that serializes only its town name and re-announces skin changes from the shared
 * SkinManager as its own changes. Dispose removes that subscription; until then the manager keeps
 * a reference to the item.
 */
using System;
using System.Xml.Serialization;

[XmlTypeAttribute("clockitem")]
public class ClockItem : ChangeNotifier, IDisposable
{
	protected CityTimeZone timeZone;

	public ClockItem()
	{
		SkinManager.Manager.AddHandler(new ChangedHandler(this.OnSkinChanged));
	}

	public virtual void Dispose()
	{
		SkinManager.Manager.RemoveHandler(new ChangedHandler(this.OnSkinChanged));
	}
	[XmlIgnore]
	public CityTimeZone TownTimeZone
	{
		get { return timeZone; }
		set
		{
			if (timeZone!=value)
			{
				timeZone=value;
				this.NotifyChanged();
			}
		}
	}

	[XmlIgnore]
	public int Skin
	{
		get
		{
			return SkinManager.Manager.CurrentSkin;
		}
	}
	[XmlElement(ElementName="townname")]
	public string Town
	{
		get
		{
			if (timeZone == null)
				return "";
			return timeZone.CityName;
		}
		set
		{
			// A name the lookup cannot find leaves the current time zone unchanged.
			CityTimeZone found = ClockApplication.Manager.GetTimeZoneCity(value);
			if (found!=null)
				TownTimeZone = found;
		}
	}

	private void OnSkinChanged(object sender, object argument)
	{
		this.NotifyChanged();
	}
}
