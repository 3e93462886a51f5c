/*
 * Holds the current skin index shared across the program and persists it in AppSettings. Changing
 * it notifies subscribers such as ClockItem, and ApplySkin passes a clock and an index to Resx.
 */
using Clock;

/// <summary>
/// Manager will abstract away difference between clock skin types.
/// </summary>
public class SkinManager : ChangeNotifier
{
	static SkinManager instance;
	int currentSkin = 0;
	#region Singleton
	private SkinManager()
	{
		this.CurrentSkin= AppSettings.CurrentClockSkin;
	
	}
	public static SkinManager Manager
	{
		get
		{
			if (instance == null)
				instance = new SkinManager();
			return instance;
		}
	}

	#endregion
	public int CurrentSkin
	{
		get { return currentSkin; }
		set
		{
			// A value that is not below Resx.Count, or equals the current skin, is ignored without
			// saving or notifying.
			if (value < Resx.Count &&
				currentSkin != value)
			{
				currentSkin = value;
				AppSettings.CurrentClockSkin = currentSkin;
				this.NotifyChanged();
			}
		}
	}

	public bool ApplySkin(AnalogClock clock, int skin)
	{
		return Resx.ApplyResources(clock, skin);
	}
	public bool ApplySkin(AnalogClock clock)
	{
		return Resx.ApplyResources(clock, CurrentSkin);
	}
}
