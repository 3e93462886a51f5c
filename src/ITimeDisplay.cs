/// <summary>
/// A time view that can be shown and hidden.
/// </summary>
public interface ITimeDisplay
{
    void Show();

    void Hide();
}
