/*
 * Keeps an untyped list of distinct items and turns any change to it, or to a contained
 * ChangeNotifier, into a change notification carrying a copy of the list. Bulk operations suspend
 * notifications, apply single-item calls, then call Resume, whose override raises one change.
 * Every raised change also sets Edited, even while suspended.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

[XmlTypeAttribute("changelist")]
public class ChangeList : ChangeNotifier
{
	protected ArrayList items;
	public ChangeList()
	{
		items = new ArrayList();
	}
	protected bool edited = false;
	[XmlIgnore]
	public bool Edited  {
		get { return edited;}
		set { edited = value; }
	}
	[XmlIgnore]
	public IList List
	{
		get
		{
			return this.GetItems();
		}
		set
		{
			this.SetItems(value);
		}
	}
	/// <summary>
	/// A shallow copy is returned, so callers can enumerate or modify it without touching the
	/// internal list.
	/// </summary>
	protected virtual IList GetItems()
	{
		return (IList)items.Clone();
	}
	/// <summary>
	/// Only items of exactly this runtime type match; subclasses are excluded.
	/// </summary>
	public virtual IList GetItemsOfType(Type type)
	{
		ArrayList result = new ArrayList();
		foreach (object item in items)
			if (item.GetType().Equals(type))
				result.Add(item);
		return result;
	}
	#region Collection Handling
	/// <summary>
	/// AddItems resumes only when it adds something, so an empty list needs this explicit Resume to
	/// end the suspension and notify.
	/// </summary>
	protected virtual void SetItems(IList list)
	{
		this.Suspend();
		// clear old list
		foreach (object item in items)
			this.UnsubscribeItem(item);
		items.Clear();
		this.AddItems(list);
		if (list.Count == 0)
			this.Resume();
	}
	public virtual void AddItem(object item)
	{
		// Null and items already present, compared by Equals, are ignored without any
		// notification.
		if (item != null && !items.Contains(item))
		{
			items.Add(item);
			this.SubscribeItem(item);
			this.NotifyChanged();
		}
	}
	protected virtual void SubscribeItem(object item)
	{
		// AddHandler removes any equal handler first, so resubscribing an item never doubles its
		// notifications.
		if (item is ChangeNotifier && this.Contains(item))
			((ChangeNotifier)item).AddHandler(new ChangedHandler(this.HandleItemChanged));
	}
	public virtual void AddItems(ICollection collection)
	{
		if (collection.Count > 0)
		{
			this.Suspend();
			foreach (object item in collection)
				this.AddItem(item);
			this.Resume();
		}
	}
	public virtual void RemoveItem(object item)
	{
		if (item != null && items.Contains(item))
		{
			this.UnsubscribeItem(item);
			items.Remove(item);
			this.NotifyChanged();
		}
	}
	protected virtual void UnsubscribeItem(object item)
	{
		if (item is ChangeNotifier)
			((ChangeNotifier)item).RemoveHandler(new ChangedHandler(this.HandleItemChanged));
	}
	public virtual void RemoveItems(ICollection collection)
	{
		if (collection.Count > 0)
		{
			this.Suspend();
			foreach (object item in collection)
				this.RemoveItem(item);
			this.Resume();
		}
	}
	public virtual bool Contains(object item)
	{
		return items.Contains(item);
	}
	public virtual void Clear()
	{
		// This iterates a copy because RemoveItems removes from the internal list while
		// enumerating.
		this.RemoveItems(List);
	}

	public virtual int Count { get { return items.Count; } }

	#endregion

	protected virtual void HandleItemChanged(object sender, object argument)
	{
		// bubble the event up the line.
		this.NotifyChanged();
	}
	public virtual void Resubscribe()
	{
		foreach (object item in List)
		{
			this.SubscribeItem(item);
			if (item is ChangeList)
				((ChangeList)item).Resubscribe();
		}
	}



	protected override void NotifyChanged()
	{
		this.RaiseChanged(List);
	}
	protected override void RaiseChanged(object argument)
	{
		base.RaiseChanged(argument);
		Edited = true;
	}
	public override void Resume()
	{
		base.Resume();
		this.NotifyChanged();
	}
}
