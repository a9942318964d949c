// Stand-in for BestHTTP's HTTPResponse (named only by SecretFormulaConsts.cs).
namespace BestHTTP
{
    public class HTTPResponse
    {
    }
}
