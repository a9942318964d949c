// Stand-in for BestHTTP's ConnectionBase (named only by SecretFormulaConsts.cs).
namespace BestHTTP
{
    public class ConnectionBase
    {
    }
}
