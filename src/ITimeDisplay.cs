/// <summary>
/// A view that can be loaded and hidden (saved).
/// </summary>
public interface ITimeDisplay
{
    void Load();

    void Hide();
}
