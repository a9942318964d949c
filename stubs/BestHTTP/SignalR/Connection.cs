// Stand-in for BestHTTP's SignalR.Connection (named only by SecretFormulaConsts.cs).
namespace BestHTTP.SignalR
{
    public class Connection
    {
    }
}
