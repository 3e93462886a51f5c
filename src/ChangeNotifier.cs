/*
 * Base for objects that announce changes through one ChangedHandler delegate chain. AddHandler
 * drops equal handlers before adding, so each handler runs once per change. Suspend and Resume
 * toggle a single flag, so one Resume ends any number of Suspends.
 */
using System;
using System.Xml.Serialization;

[XmlTypeAttribute("classchange")]
public abstract class ChangeNotifier
{
	protected bool suspended = false;
	private ChangedHandler changed;
	protected ChangeNotifier()
	{
	}
	protected event ChangedHandler ChangedEvent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add
		{
			changed += value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]remove
		{
			changed -= value;
		}
	}
	[XmlIgnore]
	public bool IsSuspended { get { return suspended; } }
	public void AddHandler(Delegate handler)
	{
		this.RemoveHandlers(handler);
		if (handler is ChangedHandler)
			changed += (ChangedHandler)handler;
	}
	public void RemoveHandler(Delegate handler)
	{
		this.RemoveHandlers(handler);
	}
	protected void RemoveHandlers(Delegate handler)
	{
		changed =(ChangedHandler) Delegate.RemoveAll(changed,handler);
	}
	protected virtual void RaiseChanged(object argument)
	{
		// While suspended, changes are dropped rather than queued. A handler exception is written
		// to the console and stops the remaining handlers in the chain.
		if (!suspended && changed != null)
			try
			{
				changed(this, argument);
			}
			catch (Exception e)
			{
				Console.Out.WriteLine(e);
			}
	}
	protected virtual void NotifyChanged()
	{
		this.RaiseChanged(null);
	}
	public virtual void Suspend() { suspended = true; }
	public virtual void Resume() { suspended = false; }

	protected void CopyHandlersFrom(ChangeNotifier source)
	{
		this.changed = source.changed;
	}


}
