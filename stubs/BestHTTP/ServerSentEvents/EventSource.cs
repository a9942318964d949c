// Stand-in for BestHTTP's ServerSentEvents.EventSource (named only by SecretFormulaConsts.cs).
namespace BestHTTP.ServerSentEvents
{
    public class EventSource
    {
    }
}
