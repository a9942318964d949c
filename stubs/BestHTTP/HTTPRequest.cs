// Stand-in for BestHTTP's HTTPRequest (named only by SecretFormulaConsts.cs).
namespace BestHTTP
{
    public class HTTPRequest
    {
    }
}
