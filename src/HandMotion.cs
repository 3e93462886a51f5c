/// <summary>
/// Two hand movement styles: Smooth (0) and Normal (1).
/// </summary>
public enum HandMotion
{
    Smooth = 0,
    Normal = 1
}
