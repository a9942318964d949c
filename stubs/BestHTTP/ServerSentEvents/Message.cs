// Stand-in for BestHTTP's ServerSentEvents.Message (named only by SecretFormulaConsts.cs).
namespace BestHTTP.ServerSentEvents
{
    public class Message
    {
    }
}
