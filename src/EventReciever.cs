/// <summary>
/// A listener that EventManager hands the events it was registered for.
/// </summary>
public interface EventReciever
{
    void ReceiveEvents(GameEvents eventName, object[] args = null);
}
