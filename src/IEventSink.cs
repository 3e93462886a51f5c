/// <summary>
/// Receives an event as an untyped sender and argument pair.
/// </summary>
public interface IEventSink
{
    void Handle(object sender, object args);
}
