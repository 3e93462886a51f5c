/// <summary>
/// A list that can be loaded and saved.
/// </summary>
public interface ITimeDisplay
{
    void Load();

    void Save();
}
